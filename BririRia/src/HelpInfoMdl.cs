/*
 * Holds one help article as plain properties and carries no id of its own. HelpInfoBll passes the
 * id beside it to modify and getInfo, and classid ties the article to a category handled by
 * helpInfoClassBll.
 */
namespace BririRia
{
    /// <summary>
    /// 帮助信息实体
    /// </summary>
    public class HelpInfoMdl
    {
        //所属栏目
        private int _classid;
        public int classid
        {
            set { _classid = value; }
            get { return _classid; }
        }

        //标题
        private string _title;
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }

        //内容
        private string _info;
        public string info
        {
            set { _info = value; }
            get { return _info; }
        }

        //是否推荐
        private bool _suggest;
        /// <summary>
        /// suggest stays false and inPage stays null until a caller sets them.
        /// </summary>
        public bool suggest
        {
            set { _suggest = value; }
            get { return _suggest; }
        }

        //推荐到的页面
        private string _inPage;
        public string inPage
        {
            set { _inPage = value; }
            get { return _inPage; }
        }
    }
}
