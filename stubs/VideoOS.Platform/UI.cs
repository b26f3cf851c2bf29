// Stand-in for the video management SDK's dialogs: the item picker (VideoOS.Platform.UI) and the login dialog
// (VideoOS.Platform.SDK.UI.LoginDialog), which remembers the last successful login in Login.xml beside the program.
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace VideoOS.Platform.UI
{
    /// <summary>Lists the site's items of one kind under their recording servers; a double click chooses one.</summary>
    public class ItemPickerForm : Form
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };

        public ItemPickerForm()
        {
            Controls.Add(tree);
            tree.NodeMouseDoubleClick += (sender, e) =>
            {
                if (!AutoAccept || !(e.Node.Tag is Item)) return;
                SelectedItem = (Item)e.Node.Tag;
                DialogResult = DialogResult.OK;
            };
        }

        public Guid KindFilter { get; set; }
        public bool AutoAccept { get; set; }
        public Item SelectedItem { get; private set; }

        public void Init()
        {
            tree.Nodes.Clear();
            Item site = Configuration.Instance.GetItem(EnvironmentManager.Instance.CurrentSite);
            if (site == null) return;
            foreach (Item server in site.GetChildren())
            {
                TreeNode node = tree.Nodes.Add(server.Name);
                foreach (Item item in server.GetChildren())
                    if (item.FQID.Kind == KindFilter)
                        node.Nodes.Add(new TreeNode(item.Name) { Tag = item });
            }
            tree.ExpandAll();
        }
    }
}

namespace VideoOS.Platform.SDK.UI.LoginDialog
{
    public class DialogLoginForm : Form
    {
        static readonly string[] authentications = { "Windows authentication", "Windows authentication (current user)", "Basic authentication" };
        static string SavedLoginFile { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Login.xml"); } }

        readonly Action<bool> loginResult;
        readonly TextBox address = new TextBox { Text = "http://localhost", Left = 110, Top = 12, Width = 220 };
        readonly ComboBox authentication = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 110, Top = 42, Width = 220 };
        readonly TextBox user = new TextBox { Left = 110, Top = 72, Width = 220 };
        readonly TextBox password = new TextBox { UseSystemPasswordChar = true, Left = 110, Top = 102, Width = 220 };
        readonly Label error = new Label { Left = 12, Top = 132, Width = 320, Height = 32 };

        public DialogLoginForm(Action<bool> loginResult)
        {
            this.loginResult = loginResult;
            Text = "Log in";
            ClientSize = new System.Drawing.Size(345, 205);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            authentication.Items.AddRange(authentications);
            authentication.SelectedIndex = 2;
            Button login = new Button { Text = "Log in", Left = 170, Top = 170, Width = 75 };
            Button cancel = new Button { Text = "Cancel", Left = 255, Top = 170, Width = 75 };
            login.Click += delegate { LogIn(); };
            cancel.Click += delegate { loginResult(false); Close(); };
            AcceptButton = login;
            CancelButton = cancel;
            string[] labels = { "Server address", "Authentication", "User name", "Password" };
            for (int i = 0; i < labels.Length; i++)
                Controls.Add(new Label { Text = labels[i], Left = 12, Top = 15 + 30 * i, Width = 95 });
            Controls.AddRange(new Control[] { address, authentication, user, password, error, login, cancel });
        }

        /// <summary>Logs in with the saved login without input; asks as usual when none is saved.</summary>
        public bool AutoLogin { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (AutoLogin && File.Exists(SavedLoginFile))
            {
                XmlDocument saved = new XmlDocument();
                saved.Load(SavedLoginFile);
                XmlElement login = saved.DocumentElement;
                address.Text = login.GetAttribute("address");
                authentication.SelectedIndex = int.Parse(login.GetAttribute("authentication"));
                user.Text = login.GetAttribute("user");
                password.Text = login.GetAttribute("password");
                if (LogIn()) return;
            }
            WindowState = FormWindowState.Normal;
        }

        bool LogIn()
        {
            try
            {
                Uri uri = new Uri(address.Text);
                ICredentials credentials = authentication.SelectedIndex == 2 ? Login.Util.BuildCredentialCache(uri, user.Text, password.Text, "Basic")
                    : authentication.SelectedIndex == 0 ? new NetworkCredential(user.Text, password.Text) : (ICredentials)CredentialCache.DefaultNetworkCredentials;
                SDK.Environment.AddServer(uri, credentials, false);
                SDK.Environment.Login(uri, false);
            }
            catch (Exception exception)
            {
                error.Text = (exception is InvalidCredentialsMIPException ? "Invalid credentials for " : exception is ServerNotFoundMIPException ? "Server not found: " : "") + exception.Message;
                return false;
            }
            XmlDocument document = new XmlDocument();
            XmlElement saved = document.CreateElement("Login");
            saved.SetAttribute("address", address.Text);
            saved.SetAttribute("authentication", authentication.SelectedIndex.ToString());
            saved.SetAttribute("user", user.Text);
            saved.SetAttribute("password", password.Text);
            document.AppendChild(saved);
            document.Save(SavedLoginFile);
            loginResult(true);
            Close();
            return true;
        }
    }
}
