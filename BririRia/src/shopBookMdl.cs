/*
 * System is imported for DateTime. Seven values of one record are held in pass-through properties
 * with no checks or side effects.
 */
using System;

namespace BririRia
{
    public class shopBookMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private int _ownerId;

        /// <summary>
        /// ownerId 的说明 拥有者
        /// </summary>

        public int ownerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }

        }

        private int _writeUserId;

        /// <summary>
        /// writeUserId 的说明 写者
        /// </summary>

        public int writeUserId
        {
            get { return _writeUserId; }
            set { _writeUserId = value; }

        }

        private string _info;


        public string info
        {
            get { return _info; }
            set { _info = value; }

        }

        /// <summary>
        /// adTime defaults to DateTime.MinValue, not null, when it is never set.
        /// </summary>
        private DateTime _adTime;


        public DateTime adTime
        {
            get { return _adTime; }
            set { _adTime = value; }

        }

        /// <summary>
        /// Setting reply does not set replyTime. The two are separate properties, so a reply can
        /// exist while replyTime is still DateTime.MinValue, unless both are assigned.
        /// </summary>
        private string _reply;

        /// <summary>
        /// reply 的说明 商户回复
        /// </summary>

        public string reply
        {
            get { return _reply; }
            set { _reply = value; }

        }

        private DateTime _replyTime;


        public DateTime replyTime
        {
            get { return _replyTime; }
            set { _replyTime = value; }

        }

    }
}
