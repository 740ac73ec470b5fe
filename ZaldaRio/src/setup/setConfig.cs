/*
 * Writes a SQL Server connection string into the site's web.config during setup and reports the
 * outcome as a one-character code in the response. The codes are 1 for saved, 0 when the file
 * could not be loaded, 2 when saving failed, and 3 when a configuration for the current city
 * already exists or a connection field is missing. The string is built from four request values
 * with SqlConnectionStringBuilder and stored as the value of the appSettings entry whose key is
 * sqlstr2.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Data.SqlClient;

namespace ZaldaRio.setup
{
    public class setConfig : System.Web.UI.Page
    {
        protected string strServer;
        protected string strDatabase;
        protected string strUser;
        protected string strPwd;
        protected string strConStr;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                Response.Write(setConfigs());
            }
        }
        protected string setConfigs()
        {
            try
            {
                // An existing configuration row ends setup with 3, but if the check itself throws,
                // for example when no database is reachable yet, setup carries on.
                if (new PelnolorBll.configBll().checkIfexist(gum.GumCitySite.cityid) > 0)
                {
                    return "3";
                }
            }
            catch
            {
            }
            strServer = Request["sServer"];
            strDatabase = Request["sDatabase"];
            strUser = Request["sUser"];
            strPwd = Request["sPwd"];
            // All four values must be non-empty; otherwise the reply is 3, the same code as an
            // already configured site.
            if (!string.IsNullOrEmpty(strServer) && !string.IsNullOrEmpty(strDatabase) && !string.IsNullOrEmpty(strUser) && !string.IsNullOrEmpty(strPwd))
            {
                // SqlConnectionStringBuilder quotes values that contain separators such as ';', so
                // each field stays a single key.
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
                csb.DataSource = strServer;
                csb.InitialCatalog = strDatabase;
                csb.UserID = strUser;
                csb.Password = strPwd;
                strConStr = csb.ConnectionString;
                // web.config is taken from the application root as mapped by Server.MapPath("/").
                string strpath = Server.MapPath("/") + "\\web.config";
                XmlDocument xDoc = new XmlDocument();
                // With no XmlResolver, loading does not fetch external DTDs or entities.
                xDoc.XmlResolver = null;
                try
                {
                    xDoc.Load(strpath);
                }
                catch
                {
                    return "0";
                }
                XmlNodeList xmlNodeList = xDoc.DocumentElement.ChildNodes;
                foreach (XmlNode xmlNode in xDoc["configuration"]["appSettings"])
                {
                    // Only the entry keyed sqlstr2 is changed; if no such entry exists, the file
                    // is still saved and 1 is returned.
                    if (xmlNode.Attributes.GetNamedItem("key").Value == "sqlstr2")
                    {
                        xmlNode.Attributes.GetNamedItem("value").Value = strConStr;
                    }
                }
                try
                {
                    xDoc.Save(strpath);
                    return "1";
                }
                catch
                {
                    return "2";
                }
            }
            else
            {
                return "3";
            }
        }
    }
}
