namespace BradeVel.Drivers.LANNOVEX_LSIO
{
    partial class MachineControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = 
				new System.Resources.ResourceManager(typeof(MachineControl));
            this.panelStation = new System.Windows.Forms.Panel();
            this.nStationNo = new System.Windows.Forms.NumericUpDown();
            this.lStation = new System.Windows.Forms.Label();
            this.Default = new System.Windows.Forms.Button();
            this.panelSeries = new System.Windows.Forms.Panel();
            this.lblContent = new System.Windows.Forms.Label();
            this.rdFactorySeries = new System.Windows.Forms.RadioButton();
            this.rdControllers = new System.Windows.Forms.RadioButton();
            this.lbSeries = new System.Windows.Forms.Label();
            this.panelController = new System.Windows.Forms.Panel();
            this.lbCtlType = new System.Windows.Forms.Label();
            this.cbCtlType = new System.Windows.Forms.ComboBox();
            this.lbCtlModel = new System.Windows.Forms.Label();
            this.cbCtlModel = new System.Windows.Forms.ComboBox();
            this.panelStation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nStationNo)).BeginInit();
            this.panelSeries.SuspendLayout();
            this.panelController.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelStation
            // 
            this.panelStation.AccessibleDescription = 
				resources.GetString("panelStation.AccessibleDescription");
            this.panelStation.AccessibleName = 
				resources.GetString("panelStation.AccessibleName");
            this.panelStation.Anchor = ((System.Windows.Forms.AnchorStyles)
				(resources.GetObject("panelStation.Anchor")));
            this.panelStation.AutoScroll = ((bool)(resources.GetObject("panelStation.AutoScroll")));
            this.panelStation.AutoScrollMargin = 
				((System.Drawing.Size)(resources.GetObject("panelStation.AutoScrollMargin")));
            this.panelStation.AutoScrollMinSize = 
				((System.Drawing.Size)(resources.GetObject("panelStation.AutoScrollMinSize")));
            this.panelStation.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("panelStation.BackgroundImage")));
            this.panelStation.Controls.Add(this.nStationNo);
            this.panelStation.Controls.Add(this.lStation);
            this.panelStation.Controls.Add(this.Default);
            this.panelStation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelStation.Dock")));
            this.panelStation.Enabled = ((bool)(resources.GetObject("panelStation.Enabled")));
            this.panelStation.Font = ((System.Drawing.Font)(resources.GetObject("panelStation.Font")));
            this.panelStation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelStation.ImeMode")));
            this.panelStation.Location = ((System.Drawing.Point)(resources.GetObject("panelStation.Location")));
            this.panelStation.Name = "panelStation";
            this.panelStation.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("panelStation.RightToLeft")));
            this.panelStation.Size = ((System.Drawing.Size)(resources.GetObject("panelStation.Size")));
            this.panelStation.TabIndex = ((int)(resources.GetObject("panelStation.TabIndex")));
            this.panelStation.Text = resources.GetString("panelStation.Text");
            this.panelStation.Visible = ((bool)(resources.GetObject("panelStation.Visible")));
            // 
            // nStationNo
            // 
            this.nStationNo.AccessibleDescription = 
				resources.GetString("nStationNo.AccessibleDescription");
            this.nStationNo.AccessibleName = resources.GetString("nStationNo.AccessibleName");
            this.nStationNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nStationNo.Anchor")));
            this.nStationNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nStationNo.Dock")));
            this.nStationNo.Enabled = ((bool)(resources.GetObject("nStationNo.Enabled")));
            this.nStationNo.Font = ((System.Drawing.Font)(resources.GetObject("nStationNo.Font")));
            this.nStationNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nStationNo.ImeMode")));
            this.nStationNo.Location = ((System.Drawing.Point)(resources.GetObject("nStationNo.Location")));
            this.nStationNo.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nStationNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nStationNo.Name = "nStationNo";
            this.nStationNo.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("nStationNo.RightToLeft")));
            this.nStationNo.Size = ((System.Drawing.Size)(resources.GetObject("nStationNo.Size")));
            this.nStationNo.TabIndex = ((int)(resources.GetObject("nStationNo.TabIndex")));
            this.nStationNo.TextAlign = 
				((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nStationNo.TextAlign")));
            this.nStationNo.ThousandsSeparator = ((bool)(resources.GetObject("nStationNo.ThousandsSeparator")));
            this.nStationNo.UpDownAlign = 
				((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nStationNo.UpDownAlign")));
            this.nStationNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nStationNo.Visible = ((bool)(resources.GetObject("nStationNo.Visible")));
            this.nStationNo.ValueChanged += new System.EventHandler(this.nStationNo_ValueChanged);
            this.nStationNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nStationNo_KeyPress);
            // 
            // lStation
            // 
            this.lStation.AccessibleDescription = 
				resources.GetString("lStation.AccessibleDescription");
            this.lStation.AccessibleName = 
				resources.GetString("lStation.AccessibleName");
            this.lStation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lStation.Anchor")));
            this.lStation.AutoSize = ((bool)(resources.GetObject("lStation.AutoSize")));
            this.lStation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lStation.Dock")));
            this.lStation.Enabled = ((bool)(resources.GetObject("lStation.Enabled")));
            this.lStation.Font = ((System.Drawing.Font)(resources.GetObject("lStation.Font")));
            this.lStation.Image = ((System.Drawing.Image)(resources.GetObject("lStation.Image")));
            this.lStation.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lStation.ImageAlign")));
            this.lStation.ImageIndex = ((int)(resources.GetObject("lStation.ImageIndex")));
            this.lStation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lStation.ImeMode")));
            this.lStation.Location = ((System.Drawing.Point)(resources.GetObject("lStation.Location")));
            this.lStation.Name = "lStation";
            this.lStation.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("lStation.RightToLeft")));
            this.lStation.Size = ((System.Drawing.Size)(resources.GetObject("lStation.Size")));
            this.lStation.TabIndex = ((int)(resources.GetObject("lStation.TabIndex")));
            this.lStation.Text = resources.GetString("lStation.Text");
            this.lStation.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lStation.TextAlign")));
            this.lStation.Visible = ((bool)(resources.GetObject("lStation.Visible")));
            // 
            // Default
            // 
            this.Default.AccessibleDescription = 
				resources.GetString("Default.AccessibleDescription");
            this.Default.AccessibleName = 
				resources.GetString("Default.AccessibleName");
            this.Default.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Default.Anchor")));
            this.Default.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("Default.BackgroundImage")));
            this.Default.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Default.Dock")));
            this.Default.Enabled = ((bool)(resources.GetObject("Default.Enabled")));
            this.Default.FlatStyle = 
				((System.Windows.Forms.FlatStyle)(resources.GetObject("Default.FlatStyle")));
            this.Default.Font = ((System.Drawing.Font)(resources.GetObject("Default.Font")));
            this.Default.Image = ((System.Drawing.Image)(resources.GetObject("Default.Image")));
            this.Default.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("Default.ImageAlign")));
            this.Default.ImageIndex = ((int)(resources.GetObject("Default.ImageIndex")));
            this.Default.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Default.ImeMode")));
            this.Default.Location = ((System.Drawing.Point)(resources.GetObject("Default.Location")));
            this.Default.Name = "Default";
            this.Default.RightToLeft =
				((System.Windows.Forms.RightToLeft)(resources.GetObject("Default.RightToLeft")));
            this.Default.Size = ((System.Drawing.Size)(resources.GetObject("Default.Size")));
            this.Default.TabIndex = ((int)(resources.GetObject("Default.TabIndex")));
            this.Default.Text = resources.GetString("Default.Text");
            this.Default.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("Default.TextAlign")));
            this.Default.Visible = ((bool)(resources.GetObject("Default.Visible")));
            this.Default.Click += new System.EventHandler(this.Default_Click);
            // 
            // panelSeries
            // 
            this.panelSeries.AccessibleDescription = 
				resources.GetString("panelSeries.AccessibleDescription");
            this.panelSeries.AccessibleName = 
				resources.GetString("panelSeries.AccessibleName");
            this.panelSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelSeries.Anchor")));
            this.panelSeries.AutoScroll = ((bool)(resources.GetObject("panelSeries.AutoScroll")));
            this.panelSeries.AutoScrollMargin = 
				((System.Drawing.Size)(resources.GetObject("panelSeries.AutoScrollMargin")));
            this.panelSeries.AutoScrollMinSize = 
				((System.Drawing.Size)(resources.GetObject("panelSeries.AutoScrollMinSize")));
            this.panelSeries.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("panelSeries.BackgroundImage")));
            this.panelSeries.Controls.Add(this.lblContent);
            this.panelSeries.Controls.Add(this.rdFactorySeries);
            this.panelSeries.Controls.Add(this.rdControllers);
            this.panelSeries.Controls.Add(this.lbSeries);
            this.panelSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelSeries.Dock")));
            this.panelSeries.Enabled = ((bool)(resources.GetObject("panelSeries.Enabled")));
            this.panelSeries.Font = ((System.Drawing.Font)(resources.GetObject("panelSeries.Font")));
            this.panelSeries.ImeMode = 
				((System.Windows.Forms.ImeMode)(resources.GetObject("panelSeries.ImeMode")));
            this.panelSeries.Location = ((System.Drawing.Point)(resources.GetObject("panelSeries.Location")));
            this.panelSeries.Name = "panelSeries";
            this.panelSeries.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("panelSeries.RightToLeft")));
            this.panelSeries.Size = ((System.Drawing.Size)(resources.GetObject("panelSeries.Size")));
            this.panelSeries.TabIndex = ((int)(resources.GetObject("panelSeries.TabIndex")));
            this.panelSeries.Text = resources.GetString("panelSeries.Text");
            this.panelSeries.Visible = ((bool)(resources.GetObject("panelSeries.Visible")));
            // 
            // lblContent
            // 
            this.lblContent.AccessibleDescription = 
				resources.GetString("lblContent.AccessibleDescription");
            this.lblContent.AccessibleName = 
				resources.GetString("lblContent.AccessibleName");
            this.lblContent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblContent.Anchor")));
            this.lblContent.AutoSize = ((bool)(resources.GetObject("lblContent.AutoSize")));
            this.lblContent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblContent.Dock")));
            this.lblContent.Enabled = ((bool)(resources.GetObject("lblContent.Enabled")));
            this.lblContent.Font = ((System.Drawing.Font)(resources.GetObject("lblContent.Font")));
            this.lblContent.Image = ((System.Drawing.Image)(resources.GetObject("lblContent.Image")));
            this.lblContent.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lblContent.ImageAlign")));
            this.lblContent.ImageIndex = ((int)(resources.GetObject("lblContent.ImageIndex")));
            this.lblContent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblContent.ImeMode")));
            this.lblContent.Location = ((System.Drawing.Point)(resources.GetObject("lblContent.Location")));
            this.lblContent.Name = "lblContent";
            this.lblContent.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("lblContent.RightToLeft")));
            this.lblContent.Size = ((System.Drawing.Size)(resources.GetObject("lblContent.Size")));
            this.lblContent.TabIndex = ((int)(resources.GetObject("lblContent.TabIndex")));
            this.lblContent.Text = resources.GetString("lblContent.Text");
            this.lblContent.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lblContent.TextAlign")));
            this.lblContent.Visible = ((bool)(resources.GetObject("lblContent.Visible")));
            // 
            // rdFactorySeries
            // 
            this.rdFactorySeries.AccessibleDescription = 
				resources.GetString("rdFactorySeries.AccessibleDescription");
            this.rdFactorySeries.AccessibleName = 
				resources.GetString("rdFactorySeries.AccessibleName");
            this.rdFactorySeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdFactorySeries.Anchor")));
            this.rdFactorySeries.Appearance = 
				((System.Windows.Forms.Appearance)(resources.GetObject("rdFactorySeries.Appearance")));
            this.rdFactorySeries.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("rdFactorySeries.BackgroundImage")));
            this.rdFactorySeries.CheckAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("rdFactorySeries.CheckAlign")));
            this.rdFactorySeries.Checked = true;
            this.rdFactorySeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdFactorySeries.Dock")));
            this.rdFactorySeries.Enabled = ((bool)(resources.GetObject("rdFactorySeries.Enabled")));
            this.rdFactorySeries.FlatStyle = 
				((System.Windows.Forms.FlatStyle)(resources.GetObject("rdFactorySeries.FlatStyle")));
            this.rdFactorySeries.Font = ((System.Drawing.Font)(resources.GetObject("rdFactorySeries.Font")));
            this.rdFactorySeries.Image = ((System.Drawing.Image)(resources.GetObject("rdFactorySeries.Image")));
            this.rdFactorySeries.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("rdFactorySeries.ImageAlign")));
            this.rdFactorySeries.ImageIndex = ((int)(resources.GetObject("rdFactorySeries.ImageIndex")));
            this.rdFactorySeries.ImeMode = 
				((System.Windows.Forms.ImeMode)(resources.GetObject("rdFactorySeries.ImeMode")));
            this.rdFactorySeries.Location = ((System.Drawing.Point)(resources.GetObject("rdFactorySeries.Location")));
            this.rdFactorySeries.Name = "rdFactorySeries";
            this.rdFactorySeries.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("rdFactorySeries.RightToLeft")));
            this.rdFactorySeries.Size = ((System.Drawing.Size)(resources.GetObject("rdFactorySeries.Size")));
            this.rdFactorySeries.TabIndex = ((int)(resources.GetObject("rdFactorySeries.TabIndex")));
            this.rdFactorySeries.TabStop = true;
            this.rdFactorySeries.Text = resources.GetString("rdFactorySeries.Text");
            this.rdFactorySeries.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("rdFactorySeries.TextAlign")));
            this.rdFactorySeries.Visible = ((bool)(resources.GetObject("rdFactorySeries.Visible")));
            this.rdFactorySeries.CheckedChanged += new System.EventHandler(this.rdFactorySeries_CheckedChanged);
            // 
            // rdControllers
            // 
            this.rdControllers.AccessibleDescription = 
				resources.GetString("rdControllers.AccessibleDescription");
            this.rdControllers.AccessibleName = 
				resources.GetString("rdControllers.AccessibleName");
            this.rdControllers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdControllers.Anchor")));
            this.rdControllers.Appearance = 
				((System.Windows.Forms.Appearance)(resources.GetObject("rdControllers.Appearance")));
            this.rdControllers.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("rdControllers.BackgroundImage")));
            this.rdControllers.CheckAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("rdControllers.CheckAlign")));
            this.rdControllers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdControllers.Dock")));
            this.rdControllers.Enabled = ((bool)(resources.GetObject("rdControllers.Enabled")));
            this.rdControllers.FlatStyle = 
				((System.Windows.Forms.FlatStyle)(resources.GetObject("rdControllers.FlatStyle")));
            this.rdControllers.Font = ((System.Drawing.Font)(resources.GetObject("rdControllers.Font")));
            this.rdControllers.Image = ((System.Drawing.Image)(resources.GetObject("rdControllers.Image")));
            this.rdControllers.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("rdControllers.ImageAlign")));
            this.rdControllers.ImageIndex = ((int)(resources.GetObject("rdControllers.ImageIndex")));
            this.rdControllers.ImeMode = 
				((System.Windows.Forms.ImeMode)(resources.GetObject("rdControllers.ImeMode")));
            this.rdControllers.Location = ((System.Drawing.Point)(resources.GetObject("rdControllers.Location")));
            this.rdControllers.Name = "rdControllers";
            this.rdControllers.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("rdControllers.RightToLeft")));
            this.rdControllers.Size = ((System.Drawing.Size)(resources.GetObject("rdControllers.Size")));
            this.rdControllers.TabIndex = ((int)(resources.GetObject("rdControllers.TabIndex")));
            this.rdControllers.Text = resources.GetString("rdControllers.Text");
            this.rdControllers.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("rdControllers.TextAlign")));
            this.rdControllers.Visible = ((bool)(resources.GetObject("rdControllers.Visible")));
            // 
            // lbSeries
            // 
            this.lbSeries.AccessibleDescription = 
				resources.GetString("lbSeries.AccessibleDescription");
            this.lbSeries.AccessibleName = resources.GetString("lbSeries.AccessibleName");
            this.lbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSeries.Anchor")));
            this.lbSeries.AutoSize = ((bool)(resources.GetObject("lbSeries.AutoSize")));
            this.lbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSeries.Dock")));
            this.lbSeries.Enabled = ((bool)(resources.GetObject("lbSeries.Enabled")));
            this.lbSeries.Font = ((System.Drawing.Font)(resources.GetObject("lbSeries.Font")));
            this.lbSeries.Image = ((System.Drawing.Image)(resources.GetObject("lbSeries.Image")));
            this.lbSeries.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.ImageAlign")));
            this.lbSeries.ImageIndex = ((int)(resources.GetObject("lbSeries.ImageIndex")));
            this.lbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSeries.ImeMode")));
            this.lbSeries.Location = ((System.Drawing.Point)(resources.GetObject("lbSeries.Location")));
            this.lbSeries.Name = "lbSeries";
            this.lbSeries.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSeries.RightToLeft")));
            this.lbSeries.Size = ((System.Drawing.Size)(resources.GetObject("lbSeries.Size")));
            this.lbSeries.TabIndex = ((int)(resources.GetObject("lbSeries.TabIndex")));
            this.lbSeries.Text = resources.GetString("lbSeries.Text");
            this.lbSeries.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.TextAlign")));
            this.lbSeries.Visible = ((bool)(resources.GetObject("lbSeries.Visible")));
            // 
            // panelController
            // 
            this.panelController.AccessibleDescription = 
				resources.GetString("panelController.AccessibleDescription");
            this.panelController.AccessibleName = 
				resources.GetString("panelController.AccessibleName");
            this.panelController.Anchor = 
				((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelController.Anchor")));
            this.panelController.AutoScroll = ((bool)(resources.GetObject("panelController.AutoScroll")));
            this.panelController.AutoScrollMargin = 
				((System.Drawing.Size)(resources.GetObject("panelController.AutoScrollMargin")));
            this.panelController.AutoScrollMinSize = 
				((System.Drawing.Size)(resources.GetObject("panelController.AutoScrollMinSize")));
            this.panelController.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("panelController.BackgroundImage")));
            this.panelController.Controls.Add(this.lbCtlType);
            this.panelController.Controls.Add(this.cbCtlType);
            this.panelController.Controls.Add(this.lbCtlModel);
            this.panelController.Controls.Add(this.cbCtlModel);
            this.panelController.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelController.Dock")));
            this.panelController.Enabled = ((bool)(resources.GetObject("panelController.Enabled")));
            this.panelController.Font = ((System.Drawing.Font)(resources.GetObject("panelController.Font")));
            this.panelController.ImeMode = 
				((System.Windows.Forms.ImeMode)(resources.GetObject("panelController.ImeMode")));
            this.panelController.Location = ((System.Drawing.Point)(resources.GetObject("panelController.Location")));
            this.panelController.Name = "panelController";
            this.panelController.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("panelController.RightToLeft")));
            this.panelController.Size = ((System.Drawing.Size)(resources.GetObject("panelController.Size")));
            this.panelController.TabIndex = ((int)(resources.GetObject("panelController.TabIndex")));
            this.panelController.Text = resources.GetString("panelController.Text");
            this.panelController.Visible = ((bool)(resources.GetObject("panelController.Visible")));
            // 
            // lbCtlType
            // 
            this.lbCtlType.AccessibleDescription = 
				resources.GetString("lbCtlType.AccessibleDescription");
            this.lbCtlType.AccessibleName = 
				resources.GetString("lbCtlType.AccessibleName");
            this.lbCtlType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbCtlType.Anchor")));
            this.lbCtlType.AutoSize = ((bool)(resources.GetObject("lbCtlType.AutoSize")));
            this.lbCtlType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbCtlType.Dock")));
            this.lbCtlType.Enabled = ((bool)(resources.GetObject("lbCtlType.Enabled")));
            this.lbCtlType.Font = ((System.Drawing.Font)(resources.GetObject("lbCtlType.Font")));
            this.lbCtlType.Image = ((System.Drawing.Image)(resources.GetObject("lbCtlType.Image")));
            this.lbCtlType.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lbCtlType.ImageAlign")));
            this.lbCtlType.ImageIndex = ((int)(resources.GetObject("lbCtlType.ImageIndex")));
            this.lbCtlType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbCtlType.ImeMode")));
            this.lbCtlType.Location = ((System.Drawing.Point)(resources.GetObject("lbCtlType.Location")));
            this.lbCtlType.Name = "lbCtlType";
            this.lbCtlType.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("lbCtlType.RightToLeft")));
            this.lbCtlType.Size = ((System.Drawing.Size)(resources.GetObject("lbCtlType.Size")));
            this.lbCtlType.TabIndex = ((int)(resources.GetObject("lbCtlType.TabIndex")));
            this.lbCtlType.Text = resources.GetString("lbCtlType.Text");
            this.lbCtlType.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lbCtlType.TextAlign")));
            this.lbCtlType.Visible = ((bool)(resources.GetObject("lbCtlType.Visible")));
            // 
            // cbCtlType
            // 
            this.cbCtlType.AccessibleDescription = 
				resources.GetString("cbCtlType.AccessibleDescription");
            this.cbCtlType.AccessibleName = 
				resources.GetString("cbCtlType.AccessibleName");
            this.cbCtlType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbCtlType.Anchor")));
            this.cbCtlType.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("cbCtlType.BackgroundImage")));
            this.cbCtlType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbCtlType.Dock")));
            this.cbCtlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtlType.Enabled = ((bool)(resources.GetObject("cbCtlType.Enabled")));
            this.cbCtlType.Font = ((System.Drawing.Font)(resources.GetObject("cbCtlType.Font")));
            this.cbCtlType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbCtlType.ImeMode")));
            this.cbCtlType.IntegralHeight = ((bool)(resources.GetObject("cbCtlType.IntegralHeight")));
            this.cbCtlType.ItemHeight = ((int)(resources.GetObject("cbCtlType.ItemHeight")));
            this.cbCtlType.Location = ((System.Drawing.Point)(resources.GetObject("cbCtlType.Location")));
            this.cbCtlType.MaxDropDownItems = ((int)(resources.GetObject("cbCtlType.MaxDropDownItems")));
            this.cbCtlType.MaxLength = ((int)(resources.GetObject("cbCtlType.MaxLength")));
            this.cbCtlType.Name = "cbCtlType";
            this.cbCtlType.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("cbCtlType.RightToLeft")));
            this.cbCtlType.Size = ((System.Drawing.Size)(resources.GetObject("cbCtlType.Size")));
            this.cbCtlType.TabIndex = ((int)(resources.GetObject("cbCtlType.TabIndex")));
            this.cbCtlType.Text = resources.GetString("cbCtlType.Text");
            this.cbCtlType.Visible = ((bool)(resources.GetObject("cbCtlType.Visible")));
            this.cbCtlType.SelectedIndexChanged += new System.EventHandler(this.cbCtlType_SelectedIndexChanged);
            // 
            // lbCtlModel
            // 
            this.lbCtlModel.AccessibleDescription = 
				resources.GetString("lbCtlModel.AccessibleDescription");
            this.lbCtlModel.AccessibleName = 
				resources.GetString("lbCtlModel.AccessibleName");
            this.lbCtlModel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbCtlModel.Anchor")));
            this.lbCtlModel.AutoSize = ((bool)(resources.GetObject("lbCtlModel.AutoSize")));
            this.lbCtlModel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbCtlModel.Dock")));
            this.lbCtlModel.Enabled = ((bool)(resources.GetObject("lbCtlModel.Enabled")));
            this.lbCtlModel.Font = ((System.Drawing.Font)(resources.GetObject("lbCtlModel.Font")));
            this.lbCtlModel.Image = ((System.Drawing.Image)(resources.GetObject("lbCtlModel.Image")));
            this.lbCtlModel.ImageAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lbCtlModel.ImageAlign")));
            this.lbCtlModel.ImageIndex = ((int)(resources.GetObject("lbCtlModel.ImageIndex")));
            this.lbCtlModel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbCtlModel.ImeMode")));
            this.lbCtlModel.Location = ((System.Drawing.Point)(resources.GetObject("lbCtlModel.Location")));
            this.lbCtlModel.Name = "lbCtlModel";
            this.lbCtlModel.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("lbCtlModel.RightToLeft")));
            this.lbCtlModel.Size = ((System.Drawing.Size)(resources.GetObject("lbCtlModel.Size")));
            this.lbCtlModel.TabIndex = ((int)(resources.GetObject("lbCtlModel.TabIndex")));
            this.lbCtlModel.Text = resources.GetString("lbCtlModel.Text");
            this.lbCtlModel.TextAlign = 
				((System.Drawing.ContentAlignment)(resources.GetObject("lbCtlModel.TextAlign")));
            this.lbCtlModel.Visible = ((bool)(resources.GetObject("lbCtlModel.Visible")));
            // 
            // cbCtlModel
            // 
            this.cbCtlModel.AccessibleDescription = 
				resources.GetString("cbCtlModel.AccessibleDescription");
            this.cbCtlModel.AccessibleName = 
				resources.GetString("cbCtlModel.AccessibleName");
            this.cbCtlModel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbCtlModel.Anchor")));
            this.cbCtlModel.BackgroundImage = 
				((System.Drawing.Image)(resources.GetObject("cbCtlModel.BackgroundImage")));
            this.cbCtlModel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbCtlModel.Dock")));
            this.cbCtlModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtlModel.Enabled = ((bool)(resources.GetObject("cbCtlModel.Enabled")));
            this.cbCtlModel.Font = ((System.Drawing.Font)(resources.GetObject("cbCtlModel.Font")));
            this.cbCtlModel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbCtlModel.ImeMode")));
            this.cbCtlModel.IntegralHeight = ((bool)(resources.GetObject("cbCtlModel.IntegralHeight")));
            this.cbCtlModel.ItemHeight = ((int)(resources.GetObject("cbCtlModel.ItemHeight")));
            this.cbCtlModel.Location = ((System.Drawing.Point)(resources.GetObject("cbCtlModel.Location")));
            this.cbCtlModel.MaxDropDownItems = ((int)(resources.GetObject("cbCtlModel.MaxDropDownItems")));
            this.cbCtlModel.MaxLength = ((int)(resources.GetObject("cbCtlModel.MaxLength")));
            this.cbCtlModel.Name = "cbCtlModel";
            this.cbCtlModel.RightToLeft = 
				((System.Windows.Forms.RightToLeft)(resources.GetObject("cbCtlModel.RightToLeft")));
            this.cbCtlModel.Size = ((System.Drawing.Size)(resources.GetObject("cbCtlModel.Size")));
            this.cbCtlModel.TabIndex = ((int)(resources.GetObject("cbCtlModel.TabIndex")));
            this.cbCtlModel.Text = resources.GetString("cbCtlModel.Text");
            this.cbCtlModel.Visible = ((bool)(resources.GetObject("cbCtlModel.Visible")));
            this.cbCtlModel.SelectedIndexChanged += new System.EventHandler(this.cbCtlModel_SelectedIndexChanged);
            // 
            // MachineControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.panelStation);
            this.Controls.Add(this.panelSeries);
            this.Controls.Add(this.panelController);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.panelStation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nStationNo)).EndInit();
            this.panelSeries.ResumeLayout(false);
            this.panelController.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown nStationNo;
        private System.Windows.Forms.Label lStation;
        private System.Windows.Forms.Button Default;
        private System.Windows.Forms.RadioButton rdFactorySeries;
        private System.Windows.Forms.RadioButton rdControllers;
        private System.Windows.Forms.Label lbSeries;
        private System.Windows.Forms.ComboBox cbCtlType;
        private System.Windows.Forms.Label lbCtlModel;
        private System.Windows.Forms.ComboBox cbCtlModel;
        private System.Windows.Forms.Panel panelStation;
        private System.Windows.Forms.Panel panelSeries;
        private System.Windows.Forms.Panel panelController;
        private System.Windows.Forms.Label lbCtlType;
        private System.Windows.Forms.Label lblContent;
    }
}
