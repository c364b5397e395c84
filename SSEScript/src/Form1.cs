using System;
using System.Drawing;
using System.Windows.Forms;
using SSEScript.Class;
using SSEScript.Tools.CopyPaste;
using SSEScript.Tools.RollBack;

namespace SSEScript
{
    /// <summary>
    /// The main window: its menus open the tool windows and import or export the settings.
    /// </summary>
    public class Form1 : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem importSettingsItem;
        private ToolStripMenuItem exportSettingsItem;
        private ToolStripMenuItem exitItem;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem copyPasteItem;
        private ToolStripMenuItem createRollBackItem;
        private ToolStripMenuItem restoreRollBackItem;
        private ToolStripMenuItem settingsMenu;
        private ToolStripMenuItem translationItem;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem legendItem;
        private CopyPaste _copyPaste;

        public Form1()
        {
            InitializeComponent();
            // The title comes from the assembly's product name.
            Text = ProductName;
        }

        /// <summary>
        /// A second start sends WM_COPYDATA: the window comes back and to the front.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MessageHelper.WmCopydata)
            {
                // Restoring comes before Activate so the window is visible when it takes focus.
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;
                Activate();
            }
            // Every message, this one included, still reaches the base handler.
            base.WndProc(ref m);
        }

        private void importSettingsItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Settings backup|*.backup|All files|*.*" })
            {
                // ShowDialog(this) keeps the dialog modal to this window; Cancel leaves the
                // settings untouched.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SettingsIo.Import(dialog.FileName);
            }
        }

        private void exportSettingsItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "Settings backup|*.backup", DefaultExt = "backup" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SettingsIo.Export(dialog.FileName);
            }
        }

        private void exitItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// One clipboard history window is kept: it is made again only once it has been closed.
        /// </summary>
        private void copyPasteItem_Click(object sender, EventArgs e)
        {
            // Closing a window opened with Show disposes it, so a closed one cannot be shown again
            // and is replaced.
            if (_copyPaste == null || _copyPaste.IsDisposed)
                _copyPaste = new CopyPaste();
            _copyPaste.Show();
            // Activate brings an already open window to the front, which Show alone does not.
            _copyPaste.Activate();
        }

        private void createRollBackItem_Click(object sender, EventArgs e)
        {
            // Every click opens another window; as an owned window it stays above this form and
            // closes with it.
            new CreateRollBack().Show(this);
        }

        private void restoreRollBackItem_Click(object sender, EventArgs e)
        {
            new RestoreRollBackPoint().Show(this);
        }

        private void translationItem_Click(object sender, EventArgs e)
        {
            new Translate().Show(this);
        }

        private void legendItem_Click(object sender, EventArgs e)
        {
            new Legend().Show(this);
        }

        /// <summary>
        /// Menu order follows the order passed to each AddRange.
        /// </summary>
        private void InitializeComponent()
        {
            menuStrip1 = new MenuStrip();
            fileMenu = new ToolStripMenuItem();
            importSettingsItem = new ToolStripMenuItem();
            exportSettingsItem = new ToolStripMenuItem();
            exitItem = new ToolStripMenuItem();
            toolsMenu = new ToolStripMenuItem();
            copyPasteItem = new ToolStripMenuItem();
            createRollBackItem = new ToolStripMenuItem();
            restoreRollBackItem = new ToolStripMenuItem();
            settingsMenu = new ToolStripMenuItem();
            translationItem = new ToolStripMenuItem();
            helpMenu = new ToolStripMenuItem();
            legendItem = new ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.FromArgb(64, 64, 64);
            menuStrip1.ForeColor = Color.White;
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileMenu, toolsMenu, settingsMenu, helpMenu });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Renderer = new MyRenderer();
            menuStrip1.Size = new Size(800, 24);
            menuStrip1.TabIndex = 0;
            // 
            // fileMenu
            // 
            fileMenu.DropDownItems.AddRange(new ToolStripItem[] { importSettingsItem, exportSettingsItem, exitItem });
            fileMenu.Name = "fileMenu";
            fileMenu.Text = "File";
            importSettingsItem.Name = "importSettingsItem";
            importSettingsItem.Text = "Import settings…";
            importSettingsItem.Click += importSettingsItem_Click;
            exportSettingsItem.Name = "exportSettingsItem";
            exportSettingsItem.Text = "Export settings…";
            exportSettingsItem.Click += exportSettingsItem_Click;
            exitItem.Name = "exitItem";
            exitItem.Text = "Exit";
            exitItem.Click += exitItem_Click;
            // 
            // toolsMenu
            // 
            toolsMenu.DropDownItems.AddRange(new ToolStripItem[] { copyPasteItem, createRollBackItem, restoreRollBackItem });
            toolsMenu.Name = "toolsMenu";
            toolsMenu.Text = "Tools";
            copyPasteItem.Name = "copyPasteItem";
            copyPasteItem.Text = "Copy and paste";
            copyPasteItem.Click += copyPasteItem_Click;
            createRollBackItem.Name = "createRollBackItem";
            createRollBackItem.Text = "Create RollBack";
            createRollBackItem.Click += createRollBackItem_Click;
            restoreRollBackItem.Name = "restoreRollBackItem";
            restoreRollBackItem.Text = "Restore RollBack";
            restoreRollBackItem.Click += restoreRollBackItem_Click;
            // 
            // settingsMenu
            // 
            settingsMenu.DropDownItems.AddRange(new ToolStripItem[] { translationItem });
            settingsMenu.Name = "settingsMenu";
            settingsMenu.Text = "Settings";
            translationItem.Name = "translationItem";
            translationItem.Text = "Translation";
            translationItem.Click += translationItem_Click;
            // 
            // helpMenu
            // 
            helpMenu.DropDownItems.AddRange(new ToolStripItem[] { legendItem });
            helpMenu.Name = "helpMenu";
            helpMenu.Text = "Help";
            legendItem.Name = "legendItem";
            legendItem.Text = "Hot-keys legend";
            legendItem.Click += legendItem_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(800, 500);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
