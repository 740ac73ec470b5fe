/*
 * Manages rows of da_FriendsLinks for a city. insert, modify and delete change single rows,
 * getInfo and getMaxMyid read one row or one value, and the two getLinkList overloads return
 * ordered lists. f_myid sets display order, f_IfIndex names a channel page as a one-character
 * code, and f_linkType separates logo links from text links. Every list sorts f_myid ascending, so
 * the value getMaxMyid yields places a link after all current ones. Each method writes its SQL
 * into the shared strCon field before running it.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
   public class friendsLinksDal
   {
       string strCon = "";
       DataSet dds = null;
       SqlDataReader ddr = null;

       ConFile con = new ConFile();

       #region 友情链接相关

       /// <summary>
       /// The city comes in as its own argument rather than from the model. ifTxtLink is passed as
       /// a bool, which SqlParameter sends as a bit, so true is stored as f_linkType 1 (text) and
       /// false as 0 (logo).
       /// </summary>
       public int insert(FriendsLinkMdl linkMdl, int cityid)
       {
           strCon = "insert into " +
                    "da_FriendsLinks " +
                    "(f_LinkName,f_LinkUrl,f_myid,f_explain,f_IfIndex,f_cityid,f_logo,f_linkType) " +
                    "values " +
                    "(@linkname,@linkurl,@myid,@explain,@ifindex,@cityid,@logo,@linkType)";
           // Parameters are added in column-list order, though SqlClient binds them by name.
           List<SqlParameter> arr = new List<SqlParameter>();
           arr.Add(new SqlParameter("@linkname", linkMdl.LinkName));
           arr.Add(new SqlParameter("@linkurl", linkMdl.LinkUrl));
           arr.Add(new SqlParameter("@myid", linkMdl.myid));
           arr.Add(new SqlParameter("@explain", linkMdl.explain));
           arr.Add(new SqlParameter("@ifindex", linkMdl.IfIndex));
           arr.Add(new SqlParameter("@cityid", cityid));
           arr.Add(new SqlParameter("@logo", linkMdl.linkLogo));
           arr.Add(new SqlParameter("@linkType", linkMdl.ifTxtLink));

           return con.updata(strCon, arr);
       }

       public int modify(FriendsLinkMdl linkMdl, int id)
       {
           // f_cityid is not in the SET list, so modify keeps a link in the city it was inserted
           // for.
           strCon = "update da_FriendsLinks set " +
                    "f_LinkName=@linkname,f_LinkUrl=@linkurl,f_myid=@myid,f_explain=@explain,f_IfIndex=@ifindex,f_logo=@logo,f_linkType=@linkType " +
                    "where " +
                    "f_id=@id";
           List<SqlParameter> arr = new List<SqlParameter>();
           arr.Add(new SqlParameter("@linkname", linkMdl.LinkName));
           arr.Add(new SqlParameter("@linkurl", linkMdl.LinkUrl));
           arr.Add(new SqlParameter("@myid", linkMdl.myid));
           arr.Add(new SqlParameter("@explain", linkMdl.explain));
           arr.Add(new SqlParameter("@ifindex", linkMdl.IfIndex));
           arr.Add(new SqlParameter("@logo", linkMdl.linkLogo));
           arr.Add(new SqlParameter("@linkType", linkMdl.ifTxtLink));
           arr.Add(new SqlParameter("@id", id));

           return con.updata(strCon, arr);
       }

       /// <summary>
       /// Removes the row itself. An id with no matching row leaves the table unchanged.
       /// </summary>
       public int delete(int id)
       {
           strCon = "delete from da_FriendsLinks where f_id=@id";
           List<SqlParameter> arr = new List<SqlParameter>();
           arr.Add(new SqlParameter("@id", id));
           return con.updata(strCon, arr);
       }

       public FriendsLinkMdl getInfo(int id)
       {
           FriendsLinkMdl linkMdl = new FriendsLinkMdl();
           // At most one row matches. If none does, the loop is skipped and the returned model
           // keeps its constructor defaults.
           strCon = "select top 1 * from da_FriendsLinks where f_id=@id";
           List<SqlParameter> arr = new List<SqlParameter>();
           arr.Add(new SqlParameter("@id", id));
           ddr = con.dr(strCon, arr);
           while (ddr.Read())
           {
               linkMdl.LinkName = ddr["f_LinkName"].ToString();
               linkMdl.LinkUrl = ddr["f_LinkUrl"].ToString();
               // int.Parse is not guarded here. A NULL f_myid, which ToString turns into an empty
               // string, or any non-numeric text throws FormatException to the caller.
               linkMdl.myid = int.Parse(ddr["f_myid"].ToString());
               linkMdl.explain = ddr["f_explain"].ToString();
               linkMdl.linkLogo = ddr["f_logo"].ToString();

               try
               {
                   // char.Parse needs text of exactly one character. An empty or longer value
                   // throws, and IfIndex falls back to '0'.
                   linkMdl.IfIndex = char.Parse(ddr["f_IfIndex"].ToString());
               }
               catch { linkMdl.IfIndex = '0'; }
               try
               {
                   // bool.Parse accepts only "True" or "False" in any letter case, which is how a
                   // bit value prints. Anything else, such as the empty string from NULL, gives
                   // false.
                   linkMdl.ifTxtLink = bool.Parse(ddr["f_linkType"].ToString());
               }
               catch { linkMdl.ifTxtLink = false; }
           }
           ddr.Close();
           ddr.Dispose();

           return linkMdl;
       }

       public int getMaxMyid()
       {
           int myid = 0;
           // Sorting descending with top 1 yields the largest f_myid. SQL Server sorts NULL
           // lowest, so a NULL comes back only when every row's f_myid is NULL.
           strCon = "select top 1 f_myid from da_FriendsLinks order by f_myid desc";
           ddr = con.dr(strCon, new List<SqlParameter>());
           while (ddr.Read())
           {
               try
               {
                   // A value that does not parse is skipped, and myid stays 0.
                   myid = int.Parse(ddr["f_myid"].ToString());
               }
               catch { }
           }
           ddr.Close();
           ddr.Dispose();
           // Example: a highest f_myid of 7 returns 8. An empty table or an unparsable value
           // returns 1.
           return myid + 1;
       }

       public DataTable getLinkList(int cityid, string strType)
       {
           // Channel names map to f_IfIndex codes: onlyIndex '1', yhjIndex '2', tunIndex '3',
           // shopIndex '4', fangIndex '5', carIndex '6', jiancaiIndex '7', homeIndex '8'. "all"
           // and any unlisted name give the same unfiltered list for the city.
           switch (strType)
           {
               case "all":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid order by f_myid asc";
                   break;
               case "onlyIndex":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='1' order by f_myid asc";
                   break;
               case "yhjIndex":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='2' order by f_myid asc";
                   break;
               case "tunIndex":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='3' order by f_myid asc";
                   break;
               case "shopIndex":
                   // Example: strType "shopIndex" returns only this city's links with f_IfIndex
                   // '4', lowest f_myid first.
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='4' order by f_myid asc";
                   break;
               case "fangIndex":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='5' order by f_myid asc";
                   break;
               case "carIndex":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='6' order by f_myid asc";
                   break;
               case "jiancaiIndex":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='7' order by f_myid asc";
                   break;
               case "homeIndex":
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='8' order by f_myid asc";
                   break;
               default:
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid order by f_myid asc";
                   break;
           }
           List<SqlParameter> arr = new List<SqlParameter>();
           arr.Add(new SqlParameter("@cityid", cityid));
           // The result table is named "linkList" in the DataSet and read back by that name. Both
           // overloads use the same name.
           dds = con.ds(strCon, arr, "linkList");
           return dds.Tables["linkList"];
       }

       /// <summary>
       /// strType "logo" selects f_linkType=0, and any other value selects text links (1). The
       /// "index" mode limits the result to intNum rows for one channel, or for every channel when
       /// strType2 is not a listed name. Any other ifIndex returns
       /// every link of that type for the city, ignores intNum and strType2, and breaks f_myid ties
       /// by f_id descending instead of ascending.
       /// </summary>
       public DataTable getLinkList(int cityid,int intNum,string strType,string ifIndex,string strType2)
       {
           #region
           // Any strType other than exactly "logo", compared case-sensitively and including null,
           // goes to the text-link branch with f_linkType=1.
           if (strType=="logo")//输出logo链接
           {
               // The switch is the whole body of this if, so the else below pairs with this if and
               // not with the switch.
               if (ifIndex == "index")//输出频道页面
               switch (strType2)
               {
                   case "onlyIndex":
                       // intNum is concatenated into the SQL text. Being an int, it adds only
                       // digits and an optional minus sign. A value of 0 returns an empty table,
                       // and a negative value makes SQL Server reject the TOP clause.
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='1' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   case "yhjIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='2' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   case "tunIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='3' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   case "shopIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='4' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   case "fangIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='5' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   case "carIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='6' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   case "jiancaiIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='7' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   case "homeIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='8' and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
                   default:
                       // When rows tie on f_myid, f_id ascending puts the lower f_id first. That
                       // way, which rows fall past the intNum cut does not depend on storage
                       // order.
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_linkType=0 order by f_myid asc,f_id asc";
                       break;
               }
               else
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_linkType=0 order by f_myid asc,f_id desc";
           }
           else//输出文字链接
           {
               // As in the logo branch, ifIndex must equal "index" exactly to reach the channel
               // switch.
               if (ifIndex=="index")//输出频道页面
               switch (strType2)
               {
                   case "onlyIndex":
                       // Each case matches its logo counterpart except for the f_linkType=1
                       // filter.
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='1' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   case "yhjIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='2' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   case "tunIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='3' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   case "shopIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='4' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   case "fangIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='5' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   case "carIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='6' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   case "jiancaiIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='7' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   case "homeIndex":
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_IfIndex='8' and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
                   default:
                       strCon = "select top " + intNum + " * from da_FriendsLinks where f_cityid=@cityid and f_linkType=1 order by f_myid asc,f_id asc";
                       break;
               }
               else
                   strCon = "select * from da_FriendsLinks where f_cityid=@cityid and f_linkType=1 order by f_myid asc,f_id desc";
           }
            #endregion
           // Only @cityid is bound. The channel code, link type and row limit are already written
           // into the SQL text.
           List<SqlParameter> arr = new List<SqlParameter>();
           arr.Add(new SqlParameter("@cityid", cityid));
           dds = con.ds(strCon, arr, "linkList");
           return dds.Tables["linkList"];
       }

       #endregion
   }
}
