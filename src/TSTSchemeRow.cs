/*
 * Concrete row type over TSTSchemeRow_Base, adding only a public parameterless constructor that
 * calls the base constructor.
 */
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// TSTSchemeRow.
	/// </summary>
	public class TSTSchemeRow : TSTSchemeRow_Base
	{
		public TSTSchemeRow() : base()
		{
		}
	}
}
