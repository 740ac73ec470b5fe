/*
 * Holds seven values for one record in pass-through properties with no validation or side effects.
 */
namespace BririRia
{
    public class qnNavMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _strName;


        public string strName
        {
            get { return _strName; }
            set { _strName = value; }

        }

        private string _strLink;


        public string strLink
        {
            get { return _strLink; }
            set { _strLink = value; }

        }

        /// <summary>
        /// strLink and strLink2 are independent strings. Neither falls back to the other when null,
        /// and nothing here chooses between them.
        /// </summary>
        private string _strLink2;


        public string strLink2
        {
            get { return _strLink2; }
            set { _strLink2 = value; }

        }

        /// <summary>
        /// strNavId is stored as a string, unlike the int id, and its text is kept exactly as
        /// given.
        /// </summary>
        private string _strNavId;


        public string strNavId
        {
            get { return _strNavId; }
            set { _strNavId = value; }

        }

        private int _myid;


        public int myid
        {
            get { return _myid; }
            set { _myid = value; }

        }

        /// <summary>
        /// Defaults to false until it is set.
        /// </summary>
        private bool _blShow;


        public bool blShow
        {
            get { return _blShow; }
            set { _blShow = value; }

        }

    }
}
