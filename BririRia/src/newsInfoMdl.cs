/*
 * Holds one news item as four plain properties with no checks: its id, full title, category name
 * kept as text rather than as a category id, and body text.
 */
namespace BririRia
{
    /// <summary>
    /// 资讯内容实体
    /// </summary>
    public class newsInfoMdl
    {
        //编号
        private int _Id;
        public int Id
        {
            set { _Id = value; }
            get { return _Id; }
        }

        //完整标题
        private string _FullTitle;
        public string FullTitle
        {
            set { _FullTitle = value; }
            get { return _FullTitle; }
        }

        //所属栏目名称
        private string _ClassName;
        public string ClassName
        {
            set { _ClassName = value; }
            get { return _ClassName; }
        }

        //内容
        private string _info;
        public string info
        {
            set { _info = value; }
            get { return _info; }
        }
    }
}
