/*
 * Concrete row type whose only member is a constructor calling the base one.
 */
namespace RallaVel.iQBNet.DataController
{
  public class mSubQuestionRow : mSubQuestionRow_Base
  {
    public mSubQuestionRow() : base()
    {
    }
  }
}
