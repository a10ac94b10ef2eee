using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// "Get Sales" on a scale's menu: fetches the sales file named by the Sales_File setting from
    /// the selected scale over FTP and shows it.
    /// </summary>
    public partial class Get_Sales : OfficeForm
    {
        public Get_Sales()
        {
            InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Get_Sales_Load(object sender, EventArgs e)
        {
            Scale db = new Scale();
            txt_Scale_Name.Text = MarketTree.Selected_Node;
            txt_Scale_IP.Text = db.QueryScale_IP(MarketTree.Selected_Node);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string Sales_File = ConfigurationManager.AppSettings["Sales_File"];
            try
            {
                FtpClient ftp = new FtpClient(txt_Scale_IP.Text);
                ftp.Login();
                // Get saves the file in the current directory under its remote name.
                ftp.Get(Sales_File);
                ftp.Close();
            }
            catch (Exception ex)
            {
                ErrorMessage.error = "Sales could not be Received from " + txt_Scale_Name.Text + ": " + ex.Message;
                Error form = new Error();
                form.Show();
                return;
            }
            txt_Sales.Text = File.ReadAllText(Sales_File);
            ErrorMessage.OK1 = "Sales have been Received Succefully";
            OK ok = new OK();
            ok.Show();
            Log log1 = new Log();
            int num = log1.AddLog(Users.Userid, "Scales Cloud", "Get Sales", DateTime.Now, "Sales have been Received Succefully", txt_Scale_Name.Text + " " + txt_Scale_IP.Text);
        }
    }
}
