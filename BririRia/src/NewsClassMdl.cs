/*
 * Carries five values of one record through plain property getters and setters, each backed by its
 * own field with no validation.
 */
namespace BririRia
{
    public class NewsClassMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _ClassName;


        public string ClassName
        {
            get { return _ClassName; }
            set { _ClassName = value; }

        }

        private string _strUrl;


        public string strUrl
        {
            get { return _strUrl; }
            set { _strUrl = value; }

        }

        private int _myid;


        public int myid
        {
            get { return _myid; }
            set { _myid = value; }

        }

        /// <summary>
        /// Defaults to false, so an instance created with new and never assigned here reads as
        /// false.
        /// </summary>
        private bool _ifshow;


        public bool ifshow
        {
            get { return _ifshow; }
            set { _ifshow = value; }

        }

    }
}
