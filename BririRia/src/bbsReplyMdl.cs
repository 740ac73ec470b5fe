/*
 * System is imported for DateTime. The class holds seven values of one reply record, and each
 * property just stores and returns its private field.
 */
using System;

namespace BririRia
{
    public class bbsReplyMdl
    {
        private int _intId;
        public int intId
        {
            get { return _intId; }
            set { _intId = value; }

        }

        private int _intUid;

        /// <summary>
        /// intUid 的说明 回复人
        /// </summary>

        public int intUid
        {
            get { return _intUid; }
            set { _intUid = value; }

        }

        private int _intAid;

        /// <summary>
        /// intAid 的说明 文章id
        /// </summary>

        public int intAid
        {
            get { return _intAid; }
            set { _intAid = value; }

        }

        private string _strContent;


        public string strContent
        {
            get { return _strContent; }
            set { _strContent = value; }

        }

        /// <summary>
        /// An unset dtAddtime reads as DateTime.MinValue, since a DateTime cannot be null.
        /// </summary>
        private DateTime _dtAddtime;


        public DateTime dtAddtime
        {
            get { return _dtAddtime; }
            set { _dtAddtime = value; }

        }

        /// <summary>
        /// Both bool flags start false, and setting one does not change the other or any other
        /// property.
        /// </summary>
        private bool _blDelete;


        public bool blDelete
        {
            get { return _blDelete; }
            set { _blDelete = value; }

        }

        private bool _blOnline;

        /// <summary>
        /// blOnline 的说明 线下充值房卡的回复
        /// </summary>

        public bool blOnline
        {
            get { return _blOnline; }
            set { _blOnline = value; }

        }

    }
}
