/*
 * Forwards reading and saving of the mail-server settings to one PostOfficeDal. Neither call takes
 * an id, so callers address the settings without any key.
 */
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 邮局设置
    /// </summary>
    public class PostOfficeBll
    {
        private PostOfficeDal poDal = new PostOfficeDal();

        /// <summary>
        /// 修改邮局设置
        /// </summary>
        public int modify(PostOfficeMdl postMdl)
        {
            return poDal.modify(postMdl);
        }

        /// <summary>
        /// 获取邮局设置
        /// </summary>
        public PostOfficeMdl getInfo()
        {
            return poDal.getInfo();
        }
    }
}
