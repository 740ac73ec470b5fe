/*
 * Lets an administrator list, add, edit and delete banned IP addresses kept in
 * App_Data/bankIP.txt. BindData reads the file, takes the lines inside the first
 * <userip>…</userip> block as rows and binds them to gvMenuAdmin. Each grid event and the add
 * button changes the file through ZaldaRio.ban, then calls BindData so the grid matches the file
 * again. Editing relies on an order of calls: RowEditing stores the row's old text in
 * ViewState["banIpOld"], and RowUpdating deletes that value before saving the new one.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls; 

namespace ZaldaRio.siteManage
{
public partial class banIp : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request; on postbacks the grid comes back from view
        // state, and each handler rebinds itself after its change.
        if (!IsPostBack)
        {
            BindData();
        }
    }

    protected void BindData()
    {
        //==========读取文件中指定字符之间的内容
        string filename = Server.MapPath("~/App_Data/bankIP.txt");
        string findstring = "<userip>";//指定字符

        // Declared outside the try block so the finally block can close it even when opening or
        // reading fails.
        System.IO.TextReader objReader = null;
        try
        {
            Int32 flag = 0;//定义标识变量
            objReader = new System.IO.StreamReader(filename);
            string sLine = null;

            System.Collections.ArrayList arrText = new System.Collections.ArrayList();
            // The whole file is read into memory first and then scanned.
            sLine = objReader.ReadLine();

            while (sLine != null)
            {   
                arrText.Add(sLine);
                sLine = objReader.ReadLine();
            }

            //封装到实体
            System.Collections.Generic.List<ZaldaRio.ban.banIP> list = new System.Collections.Generic.List<ZaldaRio.ban.banIP>();


            foreach (string sOutput in arrText)
            {
                ZaldaRio.ban.banIP bIp = new ZaldaRio.ban.banIP();
                // Lines after the one containing the opening marker up to the closing marker become
                // rows; the opening marker line itself is not added as a row. Lines before the
                // opening marker are skipped.
                if (sOutput.IndexOf(findstring) != -1)
                {
                    flag = 1;
                    continue;
                }
                else if (sOutput.IndexOf("</userip>") != -1)
                {
                    flag = 2;
                    break;
                }
                if (flag == 1)
                {
                    bIp.i_ip = sOutput;
                    list.Add(bIp);
                }
            }

            // An empty list still gets bound; the literal supplies the "0 records" row in its
            // place.
            if (list.Count == 0)
            {
                ltrNodata.Text = "<tr><th class='red' colspan=3 style='text-align: center;'>目前共 0 条记录</th></tr>";
            }
            else
            {
                ltrNodata.Text = "";
            }
            gvMenuAdmin.DataSource = list;
            gvMenuAdmin.DataBind();
            // The header row can be missing, for example when no rows are bound, so it is checked
            // before use.
            if (gvMenuAdmin.HeaderRow != null)
            {
                gvMenuAdmin.HeaderRow.Cells[0].Visible = false;
            }
            // Column 0 is hidden in every row; the handlers read the IP from Cells[1].
            for (int i = 0; i < gvMenuAdmin.Rows.Count; i++)
            {
                gvMenuAdmin.Rows[i].Cells[0].Visible = false;
            }
        }
        catch
        {
            // Any exception, such as a missing file, ends up as a browser alert instead of an
            // error page.
            Response.Write("<script>alert('编辑文件发生错误！')</script>");
        }
        finally
        {
            if (objReader != null)
            {
                objReader.Close();
            }
        }
    }

    protected void gvMenuAdmin_RowEditing(object sender, GridViewEditEventArgs e)
    {
        // The value is captured before the rebind puts the row into edit mode, so RowUpdating
        // knows which entry to replace.
        ViewState["banIpOld"] = gvMenuAdmin.Rows[e.NewEditIndex].Cells[1].Text.Trim();
        TableCell cell = gvMenuAdmin.Rows[e.NewEditIndex].Cells[1];
        TextBox tb = cell.Controls.Count > 0 ? cell.Controls[0] as TextBox : null;
        if (tb != null)
        {
            tb.ReadOnly = false;
            gvMenuAdmin.Rows[e.NewEditIndex].Cells[1].Text = tb.Text;

        }

        // Setting EditIndex and then rebinding makes the row render with its editors.
        gvMenuAdmin.EditIndex = e.NewEditIndex;
        BindData();
    }

    protected void gvMenuAdmin_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        // -1 means no row is in edit mode.
        gvMenuAdmin.EditIndex = -1;
        BindData();
    }

    protected void gvMenuAdmin_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        // This expects the row to be in edit mode, so that control 0 of the cell is its editor.
        TextBox tb = gvMenuAdmin.Rows[e.RowIndex].Cells[1].Controls[0] as TextBox;
        string name = "";
        if (tb != null)
        {
            tb.ReadOnly = true;
            name = tb.Text.Trim();

        }

        ZaldaRio.ban ban = new ZaldaRio.ban();
        // The old value of the row is removed, then the edited text is saved in its place.
        string oldName = ViewState["banIpOld"] as string;
        if (!string.IsNullOrEmpty(oldName))
        {
            ban.deleteBanip(oldName);
        }
        ban.saveBanip(name);

        // Edit mode is left before rebinding so the saved value shows as plain text.
        gvMenuAdmin.EditIndex = -1;
        BindData();

     

    }

    protected void gvMenuAdmin_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        string name = gvMenuAdmin.Rows[e.RowIndex].Cells[1].Text.Trim();
        // An empty cell skips deletion, but the grid is still rebound.
        if (name != "")
        {
            ZaldaRio.ban ban = new ZaldaRio.ban();
            ban.deleteBanip(name);
        }

        BindData();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Clearing the message first keeps an earlier result from showing again.
        string IPstr = tbAdd.Text.Trim(); ltrIP.Text = ""; ;
        if (IPstr == "")
        {
            ltrIP.Text = "<label class='red'>IP不能为空！</label>";
        }
        else
        {
            if (Checkip.IsIP(IPstr))
            {
                ZaldaRio.ban ban = new ZaldaRio.ban();
                ban.saveBanip(IPstr);
                ltrIP.Text = "<label>添加成功！</label>";
            }
            else
            {
                ltrIP.Text = "<label style='color:Red;'>无效IP！</label>";
            }
        }
        // The grid is rebound in all three outcomes.
        BindData();
    }
}
}
