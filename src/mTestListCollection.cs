/*
 * Concrete collection whose internal constructor only passes the database to its base.
 */
using RallaVel.iQBNet.DataController;

namespace RallaVel.iQBNet.DataController
{
  public class mTestListCollection : mTestListCollection_Base
  {
    internal mTestListCollection (iQBDB db) : base (db) 
    {
    }
  }
}
