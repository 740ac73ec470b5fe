/*
 * Site messages: most methods forward directly to one messageDal instance, so insert and add
 * behave the same. The exception is the three-argument delete, which filters a comma-separated id
 * list down to the ids that messageDal.count confirms belong to the given user and box. It then
 * hands the rebuilt list to messageDal.delete.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 站内短消息
    /// </summary>
    public class messageBll
    {
        private messageDal msgDal = new messageDal();

        /// <summary>
        /// 添加新消息
        /// </summary>
        public int insert(messageMdl msgMdl)
        {
            return msgDal.insert(msgMdl);
        }

        /// <summary>
        /// 添加新消息（前台留言）
        /// </summary>
        public int add(messageMdl msgMdl)
        {
            return msgDal.insert(msgMdl);
        }

        /// <summary>
        /// 设置消息为已阅读
        /// </summary>
        public int setRead(int id)
        {
            return msgDal.setRead(id);
        }

        /// <summary>
        /// 批量删除消息，id以逗号隔开
        /// </summary>
        public int delete(string id)
        {
            return msgDal.delete(id);
        }

        /// <summary>
        /// 批量删除用户自己的消息：只删除属于用户usid的strType（inBox、outBox）中的消息，id以逗号隔开
        /// </summary>
        public int delete(string id, int usid, string strType)
        {
            string strIds = "";
            // A null id is treated as empty, so Split yields one empty part that TryParse rejects.
            foreach (string part in (id ?? "").Split(','))
            {
                int intId;
                // One ownership query runs per parsed id. For id "3,x,7" where only message 3 is
                // in user 5's box, strIds ends as "3," with its trailing comma, and "x" is
                // dropped.
                if (int.TryParse(part, out intId) && msgDal.count(usid, intId, strType) > 0) strIds += intId + ",";
            }
            // If no id passes, an empty string is still handed to msgDal.delete, and its handling
            // of that string decides the result.
            return msgDal.delete(strIds);
        }

        /// <summary>
        /// 获取消息内容
        /// </summary>
        public messageMdl getInfo(int id)
        {
            return msgDal.getInfo(id);
        }

        /// <summary>
        /// 未读消息数量
        /// </summary>
        public int checkMsg(int uid)
        {
            return msgDal.checkMsg(uid);
        }

        /// <summary>
        /// 统计个人的消息数量，strType：inBoxAll、outBoxAll、notRead
        /// </summary>
        public int count(int usid, string strType)
        {
            return msgDal.count(usid, strType);
        }

        /// <summary>
        /// 验证消息是否属于该用户，strType：inBox、outBox
        /// </summary>
        public int count(int usid, int mId, string strType)
        {
            return msgDal.count(usid, mId, strType);
        }

        /// <summary>
        /// 获得用户消息列表，strType：inUser--收件箱；outUser--发件箱
        /// </summary>
        public DataTable getList(int Uid, string strType)
        {
            return msgDal.getList(Uid, strType);
        }

        /// <summary>
        /// 获得用户收件箱中前intCount条以后的消息
        /// </summary>
        public DataTable getList(int intCount, int Uid)
        {
            return msgDal.getList(intCount, Uid);
        }
    }
}
