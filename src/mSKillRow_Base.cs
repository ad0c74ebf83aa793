/*
 * Holds one mSKill row as two integers, SkillID and KNID, behind plain get/set properties.
 * mSKillRow derives from it and adds no members. ToString renders both values after the runtime
 * type name.
 */
using System.Text;

namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    ///映射mSKill 中的一行
    /// </summary>
    public abstract class mSKillRow_Base
    {
        private int _skillID;
        private int _knid;
        
        public mSKillRow_Base()
        {
            
        }
        
        /// <summary>获取或设置SkillID</summary>
        public int SkillID
        {
            get
            {
                return _skillID;
            }
            set
            {
                _skillID = value;
            }
        }
        
        /// <summary>获取或设置KNID</summary>
        public int KNID
        {
            get
            {
                return _knid;
            }
            set
            {
                _knid = value;
            }
        }
        
        // 仅在此类中添加映射行(row)成员。
        // 如果要继续扩展，可以在生成类的非生成后代类中添加。
        
        /// <summary>覆盖ToString()方法。</summary>
        /// <returns>当前对象的字符串形式。</returns>
        public override string ToString()
        {
            // GetType().Name gives the derived name, not mSKillRow_Base. Example: an mSKillRow
            // with SkillID 3 and KNID 7 prints "mSKillRow:  SkillID=3  KNID=7".
            StringBuilder builder = new StringBuilder( GetType().Name );
            builder.Append( ':' );
            builder.Append( "  SkillID=" );
            builder.Append( SkillID );
            builder.Append( "  KNID=" );
            builder.Append( KNID );
            
            return builder.ToString();
        }
    }
}
