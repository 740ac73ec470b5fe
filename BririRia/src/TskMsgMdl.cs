/*
 * System is imported for the DateTime type of the two time properties. The class only stores nine
 * values, each set and read through a pass-through property with no checks.
 */
using System;

namespace BririRia
{
    public class tskMsgMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private int _userId;

        /// <summary>
        /// userId 的说明 留言人，失物招领发布人
        /// </summary>

        public int userId
        {
            get { return _userId; }
            set { _userId = value; }

        }

        private int _tskId;


        public int tskId
        {
            get { return _tskId; }
            set { _tskId = value; }

        }

        private string _info;


        public string info
        {
            get { return _info; }
            set { _info = value; }

        }

        /// <summary>
        /// DateTime is a value type, so an unset time is default(DateTime), which is
        /// DateTime.MinValue (January 1 of year 1), never null; "unset" can only be told apart by
        /// comparing against that value.
        /// </summary>
        private DateTime _addTime;


        public DateTime addTime
        {
            get { return _addTime; }
            set { _addTime = value; }

        }

        private string _reply;

        /// <summary>
        /// reply 的说明 回复或理赔/招领内容
        /// </summary>

        public string reply
        {
            get { return _reply; }
            set { _reply = value; }

        }

        /// <summary>
        /// The same MinValue default applies here, and nothing keeps replyTime later than addTime
        /// or requires reply to be set along with it.
        /// </summary>
        private DateTime _replyTime;


        public DateTime replyTime
        {
            get { return _replyTime; }
            set { _replyTime = value; }

        }

        private int _intScore;


        public int intScore
        {
            get { return _intScore; }
            set { _intScore = value; }

        }

        private string _strTitle;


        public string strTitle
        {
            get { return _strTitle; }
            set { _strTitle = value; }

        }

    }
}
