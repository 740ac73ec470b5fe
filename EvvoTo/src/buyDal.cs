/*
 * Records purchases in da_buy and queries them, where b_delete marks a row as removed. insert
 * appends a row, and insert2 overwrites a removed one. Count and getLst build a query from a type
 * string and run it through ConFile. Each method writes its SQL into the shared strCon field
 * before running it, so the field holds only the last query built.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
   public class buyDal
   {
       string strCon = "";
       DataSet dds = null;
       SqlDataReader ddr = null;
       ConFile con = new ConFile();



       #region 购买情况

       /// <summary>
       /// 添加一条购买记录
       /// </summary>
       /// <param name="byMdl"></param>
       /// <returns></returns>
       public int insert(BuyMdl byMdl)
       {
           List<SqlParameter> arr = new List<SqlParameter>();
           strCon = "insert into da_buy " +
                                "(b_sell_id,b_user_id,b_time,b_delete) " +
                                "values" +
                                "(@bSellid,@bUserId,@bTime,@bDelete)";
           arr.Add(new SqlParameter("@bSellid", byMdl.intSid));
           arr.Add(new SqlParameter("@bUserId", byMdl.intUid));
           arr.Add(new SqlParameter("@bTime", byMdl.dtBuyTime));
           arr.Add(new SqlParameter("@bDelete", byMdl.blDelete));
           return con.updata(strCon, arr);
       }
       /// <summary>
       /// 复用一条已删除的购买记录
       /// </summary>
       /// <param name="byMdl"></param>
       /// <returns></returns>
       public int insert2(BuyMdl byMdl)
       {
           List<SqlParameter> arr = new List<SqlParameter>();
           // The subquery picks one row with b_delete=1. If none exists it yields NULL, the
           // comparison b_id = NULL matches nothing, and no row changes.
           strCon = "update da_buy set b_sell_id=@bSellid,b_user_id=@bUserId,b_time=@bTime,b_delete=@bDelete where b_id = (select top 1 b_id from da_buy where b_delete=1)";
           arr.Add(new SqlParameter("@bSellid", byMdl.intSid));
           arr.Add(new SqlParameter("@bUserId", byMdl.intUid));
           arr.Add(new SqlParameter("@bTime", byMdl.dtBuyTime));
           arr.Add(new SqlParameter("@bDelete", byMdl.blDelete));
           return con.updata(strCon, arr);
       }

       public int Count(int intId, string strType)
       {
           List<SqlParameter> arr = new List<SqlParameter>();
           // strType must be "delete", "user" or "sellId". Any other value leaves strCon holding
           // the query from the previous call on this instance, or the empty string on a fresh
           // instance.
           switch (strType)
           {
               case "delete":
                   // Counts removed rows only, so intId is not used here.
                   strCon = "select Count(b_id) from da_buy where b_delete=1";
                  break;
               case "user":
                   strCon = "select Count(b_id) from da_buy where b_delete=0 and b_user_id=@uid";
                   arr.Add(new SqlParameter("@uid", intId));
                   break;
               case "sellId":
                   strCon = "select Count(b_id) from da_buy where b_delete=0 and b_sell_id=@uid";
                   arr.Add(new SqlParameter("@uid", intId));
                   break;
           }
           return con.CountData(strCon, arr);
       }
       public DataTable getLst(int intId, string strType)
       {
           List<SqlParameter> arr = new List<SqlParameter>();
           // "all" ignores intId. "user" and "sellId" filter on the buyer or on the item, both
           // through the @uid parameter.
           switch (strType)
           {
               case "all":
                   strCon = "select * from da_buy where b_delete=0 order by b_time desc";
                   break;
               case "user":
                   // The left join keeps purchases whose b_sell_id has no da_sell row, returning
                   // the c columns as NULL.
                   strCon = "select c.c_title,c.c_price,c.c_viewAddress,c.c_download,b.b_time from da_buy as b left join da_sell as c on c.c_id=b.b_sell_id where b.b_delete=0 and b.b_user_id=@uid order by b.b_time desc";
                   arr.Add(new SqlParameter("@uid", intId));
                   break;
               case "sellId":
                   strCon = "select b.b_id,c.c_title,c.c_price,m.m_userName,c.c_download,b.b_time from da_buy as b left join da_sell as c on c.c_id=b.b_sell_id left join da_member as m on m.m_id=b.b_user_id where b.b_delete=0 and b.b_sell_id=@uid order by b.b_time desc";
                   arr.Add(new SqlParameter("@uid", intId));
                   break;
           }
           // The table is requested under the name "buyLst" and fetched back by that same name.
           dds = con.ds(strCon, arr, "buyLst");
           return dds.Tables["buyLst"];
       }

       #endregion
   }
}
