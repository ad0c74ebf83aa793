/*
 * Gives sQMarkCollection_Base a constructor callable only within this assembly.
 */
namespace RallaVel.iQBNet.DataController
{
	public class sQMarkCollection: sQMarkCollection_Base { 
		internal sQMarkCollection(iQBDB db): base(db) {
		}
	}
}
