namespace ElreTec
{
	partial class MainForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード
		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.Debug_chk = new System.Windows.Forms.CheckBox();
			this.EndApplication_bt = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.Fsel_DataNoLoad_chk = new System.Windows.Forms.CheckBox();
			this.Fsel_DataFileNum_lbl = new System.Windows.Forms.Label();
			this.Fsel_DorbetraUsbForm_chk = new System.Windows.Forms.CheckBox();
			this.Fsel_RangeDate_grp = new System.Windows.Forms.GroupBox();
			this.Fsel_EndDate_chk = new System.Windows.Forms.CheckBox();
			this.Fsel_EndDate_dtp = new System.Windows.Forms.DateTimePicker();
			this.Fsel_StartDate_chk = new System.Windows.Forms.CheckBox();
			this.Fsel_StartDate_dtp = new System.Windows.Forms.DateTimePicker();
			this.Fsel_LatestFile_chk = new System.Windows.Forms.CheckBox();
			this.Fsel_DataFile_dgv = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Fsel_DataFile_lbl = new System.Windows.Forms.Label();
			this.Fsel_DataFolder_lst = new System.Windows.Forms.ListBox();
			this.Fsel_DataFolder_lbl = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.Fsel_SubFolder_0_rd = new System.Windows.Forms.RadioButton();
			this.Fsel_LogFolder_4_txt = new System.Windows.Forms.TextBox();
			this.Fsel_SubFolder_5_rd = new System.Windows.Forms.RadioButton();
			this.Fsel_LogFolder_3_txt = new System.Windows.Forms.TextBox();
			this.Fsel_SubFolder_4_rd = new System.Windows.Forms.RadioButton();
			this.Fsel_LogFolder_4_bt = new System.Windows.Forms.Button();
			this.Fsel_SubFolder_3_rd = new System.Windows.Forms.RadioButton();
			this.Fsel_LogFolder_1_bt = new System.Windows.Forms.Button();
			this.Fsel_SubFolder_2_rd = new System.Windows.Forms.RadioButton();
			this.Fsel_SubFolder_1_rd = new System.Windows.Forms.RadioButton();
			this.Fsel_LogFolder_3_bt = new System.Windows.Forms.Button();
			this.Fsel_LogFolder_5_txt = new System.Windows.Forms.TextBox();
			this.Fsel_LogFolder_1_txt = new System.Windows.Forms.TextBox();
			this.Fsel_LogFolder_2_txt = new System.Windows.Forms.TextBox();
			this.Fsel_LogFolder_2_bt = new System.Windows.Forms.Button();
			this.Fsel_LogFolder_5_bt = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.Wsel_SingleFile_bt = new System.Windows.Forms.Button();
			this.Wsel_SingleFile_txt = new System.Windows.Forms.TextBox();
			this.Wsel_ErrorMsg_lbl = new System.Windows.Forms.Label();
			this.Wsel_LogFolder_lbl = new System.Windows.Forms.Label();
			this.Wsel_DataFolder_cmb = new System.Windows.Forms.ComboBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.Wsel_SamplePeriod_lbl = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.Wsel_SampleTopFile_lbl = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.Wsel_SampleDataNum_lbl = new System.Windows.Forms.Label();
			this.Wsel_LatestData_lbl = new System.Windows.Forms.Label();
			this.Wsel_DataFolder_lbl = new System.Windows.Forms.Label();
			this.Wsel_DataFile_cmb = new System.Windows.Forms.ComboBox();
			this.Wsel_LogFolderName_lbl = new System.Windows.Forms.Label();
			this.Wsel_DataFile_lbl = new System.Windows.Forms.Label();
			this.Wsel_LatestData_chk = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.Wsel_TimeWp_txt = new System.Windows.Forms.TextBox();
			this.Wsel_TimeWp_lbl = new System.Windows.Forms.Label();
			this.Wsel_TimeFix_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_DateTime_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_StartTime_lbl = new System.Windows.Forms.Label();
			this.Wsel_Undo_bt = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.Wsel_AutoT_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_TimeUnit_cmb = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Wsel_TimeSp_txt = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Wsel_WaveformUpdate_bt = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.Wsel_UseO_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_UseV_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_UseC_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_AutoC_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_AutoV_chk = new System.Windows.Forms.CheckBox();
			this.Wsel_CurrDn_txt = new System.Windows.Forms.TextBox();
			this.Wsel_CurrUp_txt = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.Wsel_VoltDn_txt = new System.Windows.Forms.TextBox();
			this.Wsel_VoltUp_txt = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Wsel_DataFile_grp = new System.Windows.Forms.GroupBox();
			this.Wsel_StartFile_hsb = new System.Windows.Forms.HScrollBar();
			this.Wsel_UpdateData_bt = new System.Windows.Forms.Button();
			this.Wsel_FileNum_lbl = new System.Windows.Forms.Label();
			this.Wsel_LblFileNum_lbl = new System.Windows.Forms.Label();
			this.Wsel_StartFile_lbl = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Wsel_ReadFile_num = new System.Windows.Forms.NumericUpDown();
			this.Wsel_StartFile_num = new System.Windows.Forms.NumericUpDown();
			this.Wsel_ExtractionNum_chk = new System.Windows.Forms.CheckBox();
			this.GraphView_pbx = new System.Windows.Forms.PictureBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.button1 = new System.Windows.Forms.Button();
			this.Dsel_Clipboard_bt = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.Dsel_SamplNum_pbr = new System.Windows.Forms.ProgressBar();
			this.label31 = new System.Windows.Forms.Label();
			this.Dsel_ListColSel_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_FileSearch_pbr = new System.Windows.Forms.ProgressBar();
			this.Dsel_ListRowSel_rd = new System.Windows.Forms.RadioButton();
			this.label13 = new System.Windows.Forms.Label();
			this.Dsel_ListPeriod_lbl = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.Dsel_AllLoadData_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_SamplingMax_chk = new System.Windows.Forms.CheckBox();
			this.Dsel_AllWaveData_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_AllFileData_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_ListCond_bt = new System.Windows.Forms.Button();
			this.Dsel_FileCond_bt = new System.Windows.Forms.Button();
			this.Dsel_TimeWork_txt = new System.Windows.Forms.TextBox();
			this.Dsel_DataList_lbl = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.Dsel_ListDataNumOrg_chk = new System.Windows.Forms.CheckBox();
			this.Dsel_ListOut_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_ListDataNum_lbl = new System.Windows.Forms.Label();
			this.Dsel_ListState_rd = new System.Windows.Forms.RadioButton();
			this.label17 = new System.Windows.Forms.Label();
			this.Dsel_ListUpdate_bt = new System.Windows.Forms.Button();
			this.Dsel_ListSamplNum_num = new System.Windows.Forms.NumericUpDown();
			this.Dsel_ListSamplNum_chk = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.Dsel_SaveDataNum_lbl = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.Dsel_SamplingNum_num = new System.Windows.Forms.NumericUpDown();
			this.Dsel_SaveFile_txt = new System.Windows.Forms.TextBox();
			this.Dsel_SamplingNum_chk = new System.Windows.Forms.CheckBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.Dsel_SaveFile_bt = new System.Windows.Forms.Button();
			this.Dsel_CsvForm_dgv = new System.Windows.Forms.DataGridView();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.Dsel_HeaderOff_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_HeaderOn_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_StateCase_grp = new System.Windows.Forms.GroupBox();
			this.Dsel_StateArm_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_StateLimit_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_StateMode_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_StateOut_rd = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.Dsel_DataNumZero_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_DataNumOrg_rd = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.Dsel_StateOff_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_StateCase_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_StateNormal_rd = new System.Windows.Forms.RadioButton();
			this.Dsel_FileNum_lbl = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.Dsel_StartFile_num = new System.Windows.Forms.NumericUpDown();
			this.Dsel_SaveFolder_txt = new System.Windows.Forms.TextBox();
			this.Dsel_SaveFolder_bt = new System.Windows.Forms.Button();
			this.Dsel_SamplingInterval_num = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.Dsel_StartNum_num = new System.Windows.Forms.NumericUpDown();
			this.Dsel_DataFile_lbl = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.Dsel_DataList_dgv = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.VersionMsg_lbl = new System.Windows.Forms.Label();
			this.VersionNumber_lbl = new System.Windows.Forms.Label();
			this.Debug_DrawTime_lbl = new System.Windows.Forms.Label();
			this.OnlyWaveformButton_chk = new System.Windows.Forms.CheckBox();
			this.Draw_WaveViewCont_pbr = new System.Windows.Forms.ProgressBar();
			this.File_LoadCont_pbr = new System.Windows.Forms.ProgressBar();
			this.File_LoadCont_lbl = new System.Windows.Forms.Label();
			this.Draw_WaveViewCont_lbl = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.Fsel_RangeDate_grp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Fsel_DataFile_dgv)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.Wsel_DataFile_grp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Wsel_ReadFile_num)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Wsel_StartFile_num)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GraphView_pbx)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_ListSamplNum_num)).BeginInit();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_SamplingNum_num)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_CsvForm_dgv)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.Dsel_StateCase_grp.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_StartFile_num)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_SamplingInterval_num)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_StartNum_num)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_DataList_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// Debug_chk
			// 
			this.Debug_chk.AutoSize = true;
			this.Debug_chk.ForeColor = System.Drawing.Color.Red;
			this.Debug_chk.Location = new System.Drawing.Point(759, 10);
			this.Debug_chk.Name = "Debug_chk";
			this.Debug_chk.Size = new System.Drawing.Size(56, 16);
			this.Debug_chk.TabIndex = 9;
			this.Debug_chk.Text = "Debug";
			this.Debug_chk.UseVisualStyleBackColor = true;
			this.Debug_chk.Visible = false;
			this.Debug_chk.CheckedChanged += new System.EventHandler(this.Debug_chk_CheckedChanged);
			// 
			// EndApplication_bt
			// 
			this.EndApplication_bt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.EndApplication_bt.Location = new System.Drawing.Point(940, 5);
			this.EndApplication_bt.Name = "EndApplication_bt";
			this.EndApplication_bt.Size = new System.Drawing.Size(65, 26);
			this.EndApplication_bt.TabIndex = 8;
			this.EndApplication_bt.Text = "END";
			this.EndApplication_bt.UseVisualStyleBackColor = true;
			this.EndApplication_bt.Click += new System.EventHandler(this.EndApplication_bt_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.ItemSize = new System.Drawing.Size(300, 20);
			this.tabControl1.Location = new System.Drawing.Point(12, 38);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1013, 563);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.Fsel_DataNoLoad_chk);
			this.tabPage1.Controls.Add(this.Fsel_DataFileNum_lbl);
			this.tabPage1.Controls.Add(this.Fsel_DorbetraUsbForm_chk);
			this.tabPage1.Controls.Add(this.Fsel_RangeDate_grp);
			this.tabPage1.Controls.Add(this.Fsel_LatestFile_chk);
			this.tabPage1.Controls.Add(this.Fsel_DataFile_dgv);
			this.tabPage1.Controls.Add(this.Fsel_DataFile_lbl);
			this.tabPage1.Controls.Add(this.Fsel_DataFolder_lst);
			this.tabPage1.Controls.Add(this.Fsel_DataFolder_lbl);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1005, 535);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "ファイル選択";
			// 
			// Fsel_DataNoLoad_chk
			// 
			this.Fsel_DataNoLoad_chk.AutoSize = true;
			this.Fsel_DataNoLoad_chk.ForeColor = System.Drawing.Color.DarkViolet;
			this.Fsel_DataNoLoad_chk.Location = new System.Drawing.Point(729, 317);
			this.Fsel_DataNoLoad_chk.Name = "Fsel_DataNoLoad_chk";
			this.Fsel_DataNoLoad_chk.Size = new System.Drawing.Size(156, 16);
			this.Fsel_DataNoLoad_chk.TabIndex = 9;
			this.Fsel_DataNoLoad_chk.Text = "データファイル読み込み禁止";
			this.Fsel_DataNoLoad_chk.UseVisualStyleBackColor = true;
			this.Fsel_DataNoLoad_chk.CheckedChanged += new System.EventHandler(this.Fsel_DataNoLoad_chk_CheckedChanged);
			// 
			// Fsel_DataFileNum_lbl
			// 
			this.Fsel_DataFileNum_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Fsel_DataFileNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Fsel_DataFileNum_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Fsel_DataFileNum_lbl.Location = new System.Drawing.Point(485, 217);
			this.Fsel_DataFileNum_lbl.Name = "Fsel_DataFileNum_lbl";
			this.Fsel_DataFileNum_lbl.Size = new System.Drawing.Size(60, 17);
			this.Fsel_DataFileNum_lbl.TabIndex = 6;
			this.Fsel_DataFileNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Fsel_DorbetraUsbForm_chk
			// 
			this.Fsel_DorbetraUsbForm_chk.AutoSize = true;
			this.Fsel_DorbetraUsbForm_chk.ForeColor = System.Drawing.Color.Red;
			this.Fsel_DorbetraUsbForm_chk.Location = new System.Drawing.Point(276, 217);
			this.Fsel_DorbetraUsbForm_chk.Name = "Fsel_DorbetraUsbForm_chk";
			this.Fsel_DorbetraUsbForm_chk.Size = new System.Drawing.Size(98, 16);
			this.Fsel_DorbetraUsbForm_chk.TabIndex = 3;
			this.Fsel_DorbetraUsbForm_chk.Text = "DORBETRA USB書式";
			this.Fsel_DorbetraUsbForm_chk.UseVisualStyleBackColor = true;
			this.Fsel_DorbetraUsbForm_chk.CheckedChanged += new System.EventHandler(this.Fsel_DorbetraUsbForm_chk_CheckedChanged);
			// 
			// Fsel_RangeDate_grp
			// 
			this.Fsel_RangeDate_grp.Controls.Add(this.Fsel_EndDate_chk);
			this.Fsel_RangeDate_grp.Controls.Add(this.Fsel_EndDate_dtp);
			this.Fsel_RangeDate_grp.Controls.Add(this.Fsel_StartDate_chk);
			this.Fsel_RangeDate_grp.Controls.Add(this.Fsel_StartDate_dtp);
			this.Fsel_RangeDate_grp.ForeColor = System.Drawing.Color.Blue;
			this.Fsel_RangeDate_grp.Location = new System.Drawing.Point(714, 218);
			this.Fsel_RangeDate_grp.Name = "Fsel_RangeDate_grp";
			this.Fsel_RangeDate_grp.Size = new System.Drawing.Size(188, 82);
			this.Fsel_RangeDate_grp.TabIndex = 8;
			this.Fsel_RangeDate_grp.TabStop = false;
			this.Fsel_RangeDate_grp.Text = "データ検索範囲";
			// 
			// Fsel_EndDate_chk
			// 
			this.Fsel_EndDate_chk.AutoSize = true;
			this.Fsel_EndDate_chk.ForeColor = System.Drawing.Color.Blue;
			this.Fsel_EndDate_chk.Location = new System.Drawing.Point(15, 53);
			this.Fsel_EndDate_chk.Name = "Fsel_EndDate_chk";
			this.Fsel_EndDate_chk.Size = new System.Drawing.Size(48, 16);
			this.Fsel_EndDate_chk.TabIndex = 2;
			this.Fsel_EndDate_chk.Text = "終了";
			this.Fsel_EndDate_chk.UseVisualStyleBackColor = true;
			this.Fsel_EndDate_chk.CheckedChanged += new System.EventHandler(this.Fsel_Date_chk_CheckedChanged);
			// 
			// Fsel_EndDate_dtp
			// 
			this.Fsel_EndDate_dtp.Location = new System.Drawing.Point(69, 52);
			this.Fsel_EndDate_dtp.Name = "Fsel_EndDate_dtp";
			this.Fsel_EndDate_dtp.Size = new System.Drawing.Size(104, 19);
			this.Fsel_EndDate_dtp.TabIndex = 3;
			this.Fsel_EndDate_dtp.ValueChanged += new System.EventHandler(this.Fsel_Date_dtp_ValueChanged);
			// 
			// Fsel_StartDate_chk
			// 
			this.Fsel_StartDate_chk.AutoSize = true;
			this.Fsel_StartDate_chk.ForeColor = System.Drawing.Color.Blue;
			this.Fsel_StartDate_chk.Location = new System.Drawing.Point(15, 23);
			this.Fsel_StartDate_chk.Name = "Fsel_StartDate_chk";
			this.Fsel_StartDate_chk.Size = new System.Drawing.Size(52, 16);
			this.Fsel_StartDate_chk.TabIndex = 0;
			this.Fsel_StartDate_chk.Text = "開始 ";
			this.Fsel_StartDate_chk.UseVisualStyleBackColor = true;
			this.Fsel_StartDate_chk.CheckedChanged += new System.EventHandler(this.Fsel_Date_chk_CheckedChanged);
			// 
			// Fsel_StartDate_dtp
			// 
			this.Fsel_StartDate_dtp.Location = new System.Drawing.Point(69, 22);
			this.Fsel_StartDate_dtp.Name = "Fsel_StartDate_dtp";
			this.Fsel_StartDate_dtp.Size = new System.Drawing.Size(104, 19);
			this.Fsel_StartDate_dtp.TabIndex = 1;
			this.Fsel_StartDate_dtp.ValueChanged += new System.EventHandler(this.Fsel_Date_dtp_ValueChanged);
			// 
			// Fsel_LatestFile_chk
			// 
			this.Fsel_LatestFile_chk.AutoSize = true;
			this.Fsel_LatestFile_chk.ForeColor = System.Drawing.Color.Red;
			this.Fsel_LatestFile_chk.Location = new System.Drawing.Point(565, 217);
			this.Fsel_LatestFile_chk.Name = "Fsel_LatestFile_chk";
			this.Fsel_LatestFile_chk.Size = new System.Drawing.Size(128, 16);
			this.Fsel_LatestFile_chk.TabIndex = 7;
			this.Fsel_LatestFile_chk.Text = "更新時、最終行選択";
			this.Fsel_LatestFile_chk.UseVisualStyleBackColor = true;
			// 
			// Fsel_DataFile_dgv
			// 
			this.Fsel_DataFile_dgv.AllowUserToAddRows = false;
			this.Fsel_DataFile_dgv.AllowUserToDeleteRows = false;
			this.Fsel_DataFile_dgv.AllowUserToResizeColumns = false;
			this.Fsel_DataFile_dgv.AllowUserToResizeRows = false;
			this.Fsel_DataFile_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.Fsel_DataFile_dgv.BackgroundColor = System.Drawing.Color.White;
			this.Fsel_DataFile_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Fsel_DataFile_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Fsel_DataFile_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Fsel_DataFile_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
			this.Fsel_DataFile_dgv.Location = new System.Drawing.Point(394, 237);
			this.Fsel_DataFile_dgv.MultiSelect = false;
			this.Fsel_DataFile_dgv.Name = "Fsel_DataFile_dgv";
			this.Fsel_DataFile_dgv.ReadOnly = true;
			this.Fsel_DataFile_dgv.RowHeadersVisible = false;
			this.Fsel_DataFile_dgv.RowTemplate.Height = 21;
			this.Fsel_DataFile_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Fsel_DataFile_dgv.Size = new System.Drawing.Size(300, 290);
			this.Fsel_DataFile_dgv.TabIndex = 5;
			this.Fsel_DataFile_dgv.TabStop = false;
			this.Fsel_DataFile_dgv.Click += new System.EventHandler(this.Fsel_DataFile_dgv_Click);
			this.Fsel_DataFile_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Fsel_DataFile_dgv_KeyUp);
			// 
			// Column1
			// 
			dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column1.HeaderText = "先頭データファイル名";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 190;
			// 
			// Column2
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
			this.Column2.HeaderText = "ファイル数";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 80;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "No";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Visible = false;
			this.Column3.Width = 50;
			// 
			// Fsel_DataFile_lbl
			// 
			this.Fsel_DataFile_lbl.AutoSize = true;
			this.Fsel_DataFile_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Fsel_DataFile_lbl.Location = new System.Drawing.Point(394, 220);
			this.Fsel_DataFile_lbl.Name = "Fsel_DataFile_lbl";
			this.Fsel_DataFile_lbl.Size = new System.Drawing.Size(71, 12);
			this.Fsel_DataFile_lbl.TabIndex = 4;
			this.Fsel_DataFile_lbl.Text = "データ ファイル";
			// 
			// Fsel_DataFolder_lst
			// 
			this.Fsel_DataFolder_lst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.Fsel_DataFolder_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Fsel_DataFolder_lst.FormattingEnabled = true;
			this.Fsel_DataFolder_lst.Location = new System.Drawing.Point(59, 237);
			this.Fsel_DataFolder_lst.Name = "Fsel_DataFolder_lst";
			this.Fsel_DataFolder_lst.Size = new System.Drawing.Size(315, 290);
			this.Fsel_DataFolder_lst.TabIndex = 2;
			this.Fsel_DataFolder_lst.Click += new System.EventHandler(this.Fsel_DataFolder_lst_Click);
			this.Fsel_DataFolder_lst.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Fsel_DataFolder_lst_KeyUp);
			// 
			// Fsel_DataFolder_lbl
			// 
			this.Fsel_DataFolder_lbl.AutoSize = true;
			this.Fsel_DataFolder_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Fsel_DataFolder_lbl.Location = new System.Drawing.Point(59, 220);
			this.Fsel_DataFolder_lbl.Name = "Fsel_DataFolder_lbl";
			this.Fsel_DataFolder_lbl.Size = new System.Drawing.Size(76, 12);
			this.Fsel_DataFolder_lbl.TabIndex = 1;
			this.Fsel_DataFolder_lbl.Text = "データ フォルダ ";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.Fsel_SubFolder_0_rd);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_4_txt);
			this.groupBox4.Controls.Add(this.Fsel_SubFolder_5_rd);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_3_txt);
			this.groupBox4.Controls.Add(this.Fsel_SubFolder_4_rd);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_4_bt);
			this.groupBox4.Controls.Add(this.Fsel_SubFolder_3_rd);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_1_bt);
			this.groupBox4.Controls.Add(this.Fsel_SubFolder_2_rd);
			this.groupBox4.Controls.Add(this.Fsel_SubFolder_1_rd);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_3_bt);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_5_txt);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_1_txt);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_2_txt);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_2_bt);
			this.groupBox4.Controls.Add(this.Fsel_LogFolder_5_bt);
			this.groupBox4.ForeColor = System.Drawing.Color.Blue;
			this.groupBox4.Location = new System.Drawing.Point(20, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(969, 195);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "フォルダ設定";
			// 
			// Fsel_SubFolder_0_rd
			// 
			this.Fsel_SubFolder_0_rd.AutoSize = true;
			this.Fsel_SubFolder_0_rd.Checked = true;
			this.Fsel_SubFolder_0_rd.Location = new System.Drawing.Point(21, 22);
			this.Fsel_SubFolder_0_rd.Name = "Fsel_SubFolder_0_rd";
			this.Fsel_SubFolder_0_rd.Size = new System.Drawing.Size(59, 16);
			this.Fsel_SubFolder_0_rd.TabIndex = 0;
			this.Fsel_SubFolder_0_rd.TabStop = true;
			this.Fsel_SubFolder_0_rd.Text = "未選択";
			this.Fsel_SubFolder_0_rd.UseVisualStyleBackColor = true;
			this.Fsel_SubFolder_0_rd.CheckedChanged += new System.EventHandler(this.Fsel_SelectFolder_rd_CheckedChanged);
			// 
			// Fsel_LogFolder_4_txt
			// 
			this.Fsel_LogFolder_4_txt.AllowDrop = true;
			this.Fsel_LogFolder_4_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Fsel_LogFolder_4_txt.Location = new System.Drawing.Point(149, 137);
			this.Fsel_LogFolder_4_txt.MaxLength = 256;
			this.Fsel_LogFolder_4_txt.Name = "Fsel_LogFolder_4_txt";
			this.Fsel_LogFolder_4_txt.Size = new System.Drawing.Size(795, 19);
			this.Fsel_LogFolder_4_txt.TabIndex = 12;
			this.Fsel_LogFolder_4_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
			this.Fsel_LogFolder_4_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Fsel_SubFolder_5_rd
			// 
			this.Fsel_SubFolder_5_rd.AutoSize = true;
			this.Fsel_SubFolder_5_rd.Location = new System.Drawing.Point(21, 167);
			this.Fsel_SubFolder_5_rd.Name = "Fsel_SubFolder_5_rd";
			this.Fsel_SubFolder_5_rd.Size = new System.Drawing.Size(74, 16);
			this.Fsel_SubFolder_5_rd.TabIndex = 13;
			this.Fsel_SubFolder_5_rd.Text = "フォルダ  ５";
			this.Fsel_SubFolder_5_rd.UseVisualStyleBackColor = true;
			this.Fsel_SubFolder_5_rd.CheckedChanged += new System.EventHandler(this.Fsel_SelectFolder_rd_CheckedChanged);
			// 
			// Fsel_LogFolder_3_txt
			// 
			this.Fsel_LogFolder_3_txt.AllowDrop = true;
			this.Fsel_LogFolder_3_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Fsel_LogFolder_3_txt.Location = new System.Drawing.Point(149, 108);
			this.Fsel_LogFolder_3_txt.MaxLength = 256;
			this.Fsel_LogFolder_3_txt.Name = "Fsel_LogFolder_3_txt";
			this.Fsel_LogFolder_3_txt.Size = new System.Drawing.Size(795, 19);
			this.Fsel_LogFolder_3_txt.TabIndex = 9;
			this.Fsel_LogFolder_3_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
			this.Fsel_LogFolder_3_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Fsel_SubFolder_4_rd
			// 
			this.Fsel_SubFolder_4_rd.AutoSize = true;
			this.Fsel_SubFolder_4_rd.Location = new System.Drawing.Point(21, 138);
			this.Fsel_SubFolder_4_rd.Name = "Fsel_SubFolder_4_rd";
			this.Fsel_SubFolder_4_rd.Size = new System.Drawing.Size(74, 16);
			this.Fsel_SubFolder_4_rd.TabIndex = 10;
			this.Fsel_SubFolder_4_rd.Text = "フォルダ  ４";
			this.Fsel_SubFolder_4_rd.UseVisualStyleBackColor = true;
			this.Fsel_SubFolder_4_rd.CheckedChanged += new System.EventHandler(this.Fsel_SelectFolder_rd_CheckedChanged);
			// 
			// Fsel_LogFolder_4_bt
			// 
			this.Fsel_LogFolder_4_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Fsel_LogFolder_4_bt.Location = new System.Drawing.Point(108, 134);
			this.Fsel_LogFolder_4_bt.Name = "Fsel_LogFolder_4_bt";
			this.Fsel_LogFolder_4_bt.Size = new System.Drawing.Size(28, 24);
			this.Fsel_LogFolder_4_bt.TabIndex = 11;
			this.Fsel_LogFolder_4_bt.Text = "4";
			this.Fsel_LogFolder_4_bt.UseVisualStyleBackColor = true;
			this.Fsel_LogFolder_4_bt.Click += new System.EventHandler(this.Fsel_SubFolder_4_bt_Click);
			// 
			// Fsel_SubFolder_3_rd
			// 
			this.Fsel_SubFolder_3_rd.AutoSize = true;
			this.Fsel_SubFolder_3_rd.Location = new System.Drawing.Point(21, 109);
			this.Fsel_SubFolder_3_rd.Name = "Fsel_SubFolder_3_rd";
			this.Fsel_SubFolder_3_rd.Size = new System.Drawing.Size(74, 16);
			this.Fsel_SubFolder_3_rd.TabIndex = 7;
			this.Fsel_SubFolder_3_rd.Text = "フォルダ  ３";
			this.Fsel_SubFolder_3_rd.UseVisualStyleBackColor = true;
			this.Fsel_SubFolder_3_rd.CheckedChanged += new System.EventHandler(this.Fsel_SelectFolder_rd_CheckedChanged);
			// 
			// Fsel_LogFolder_1_bt
			// 
			this.Fsel_LogFolder_1_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Fsel_LogFolder_1_bt.Location = new System.Drawing.Point(108, 47);
			this.Fsel_LogFolder_1_bt.Name = "Fsel_LogFolder_1_bt";
			this.Fsel_LogFolder_1_bt.Size = new System.Drawing.Size(28, 24);
			this.Fsel_LogFolder_1_bt.TabIndex = 2;
			this.Fsel_LogFolder_1_bt.Text = "1";
			this.Fsel_LogFolder_1_bt.UseVisualStyleBackColor = true;
			this.Fsel_LogFolder_1_bt.Click += new System.EventHandler(this.Fsel_SubFolder_1_bt_Click);
			// 
			// Fsel_SubFolder_2_rd
			// 
			this.Fsel_SubFolder_2_rd.AutoSize = true;
			this.Fsel_SubFolder_2_rd.Location = new System.Drawing.Point(21, 80);
			this.Fsel_SubFolder_2_rd.Name = "Fsel_SubFolder_2_rd";
			this.Fsel_SubFolder_2_rd.Size = new System.Drawing.Size(74, 16);
			this.Fsel_SubFolder_2_rd.TabIndex = 4;
			this.Fsel_SubFolder_2_rd.Text = "フォルダ  ２";
			this.Fsel_SubFolder_2_rd.UseVisualStyleBackColor = true;
			this.Fsel_SubFolder_2_rd.CheckedChanged += new System.EventHandler(this.Fsel_SelectFolder_rd_CheckedChanged);
			// 
			// Fsel_SubFolder_1_rd
			// 
			this.Fsel_SubFolder_1_rd.AutoSize = true;
			this.Fsel_SubFolder_1_rd.Location = new System.Drawing.Point(21, 51);
			this.Fsel_SubFolder_1_rd.Name = "Fsel_SubFolder_1_rd";
			this.Fsel_SubFolder_1_rd.Size = new System.Drawing.Size(74, 16);
			this.Fsel_SubFolder_1_rd.TabIndex = 1;
			this.Fsel_SubFolder_1_rd.Text = "フォルダ  １";
			this.Fsel_SubFolder_1_rd.UseVisualStyleBackColor = true;
			this.Fsel_SubFolder_1_rd.CheckedChanged += new System.EventHandler(this.Fsel_SelectFolder_rd_CheckedChanged);
			// 
			// Fsel_LogFolder_3_bt
			// 
			this.Fsel_LogFolder_3_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Fsel_LogFolder_3_bt.Location = new System.Drawing.Point(108, 105);
			this.Fsel_LogFolder_3_bt.Name = "Fsel_LogFolder_3_bt";
			this.Fsel_LogFolder_3_bt.Size = new System.Drawing.Size(28, 24);
			this.Fsel_LogFolder_3_bt.TabIndex = 8;
			this.Fsel_LogFolder_3_bt.Text = "3";
			this.Fsel_LogFolder_3_bt.UseVisualStyleBackColor = true;
			this.Fsel_LogFolder_3_bt.Click += new System.EventHandler(this.Fsel_SubFolder_3_bt_Click);
			// 
			// Fsel_LogFolder_5_txt
			// 
			this.Fsel_LogFolder_5_txt.AllowDrop = true;
			this.Fsel_LogFolder_5_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Fsel_LogFolder_5_txt.Location = new System.Drawing.Point(149, 166);
			this.Fsel_LogFolder_5_txt.MaxLength = 256;
			this.Fsel_LogFolder_5_txt.Name = "Fsel_LogFolder_5_txt";
			this.Fsel_LogFolder_5_txt.Size = new System.Drawing.Size(795, 19);
			this.Fsel_LogFolder_5_txt.TabIndex = 15;
			this.Fsel_LogFolder_5_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
			this.Fsel_LogFolder_5_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Fsel_LogFolder_1_txt
			// 
			this.Fsel_LogFolder_1_txt.AllowDrop = true;
			this.Fsel_LogFolder_1_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Fsel_LogFolder_1_txt.Location = new System.Drawing.Point(149, 50);
			this.Fsel_LogFolder_1_txt.MaxLength = 256;
			this.Fsel_LogFolder_1_txt.Name = "Fsel_LogFolder_1_txt";
			this.Fsel_LogFolder_1_txt.Size = new System.Drawing.Size(795, 19);
			this.Fsel_LogFolder_1_txt.TabIndex = 3;
			this.Fsel_LogFolder_1_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
			this.Fsel_LogFolder_1_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Fsel_LogFolder_2_txt
			// 
			this.Fsel_LogFolder_2_txt.AllowDrop = true;
			this.Fsel_LogFolder_2_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Fsel_LogFolder_2_txt.Location = new System.Drawing.Point(149, 79);
			this.Fsel_LogFolder_2_txt.MaxLength = 256;
			this.Fsel_LogFolder_2_txt.Name = "Fsel_LogFolder_2_txt";
			this.Fsel_LogFolder_2_txt.Size = new System.Drawing.Size(795, 19);
			this.Fsel_LogFolder_2_txt.TabIndex = 6;
			this.Fsel_LogFolder_2_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
			this.Fsel_LogFolder_2_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Fsel_LogFolder_2_bt
			// 
			this.Fsel_LogFolder_2_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Fsel_LogFolder_2_bt.Location = new System.Drawing.Point(108, 76);
			this.Fsel_LogFolder_2_bt.Name = "Fsel_LogFolder_2_bt";
			this.Fsel_LogFolder_2_bt.Size = new System.Drawing.Size(28, 24);
			this.Fsel_LogFolder_2_bt.TabIndex = 5;
			this.Fsel_LogFolder_2_bt.Text = "2";
			this.Fsel_LogFolder_2_bt.UseVisualStyleBackColor = true;
			this.Fsel_LogFolder_2_bt.Click += new System.EventHandler(this.Fsel_SubFolder_2_bt_Click);
			// 
			// Fsel_LogFolder_5_bt
			// 
			this.Fsel_LogFolder_5_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Fsel_LogFolder_5_bt.Location = new System.Drawing.Point(108, 163);
			this.Fsel_LogFolder_5_bt.Name = "Fsel_LogFolder_5_bt";
			this.Fsel_LogFolder_5_bt.Size = new System.Drawing.Size(28, 24);
			this.Fsel_LogFolder_5_bt.TabIndex = 14;
			this.Fsel_LogFolder_5_bt.Text = "5";
			this.Fsel_LogFolder_5_bt.UseVisualStyleBackColor = true;
			this.Fsel_LogFolder_5_bt.Click += new System.EventHandler(this.Fsel_SubFolder_5_bt_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.Wsel_SingleFile_bt);
			this.tabPage2.Controls.Add(this.Wsel_SingleFile_txt);
			this.tabPage2.Controls.Add(this.Wsel_ErrorMsg_lbl);
			this.tabPage2.Controls.Add(this.Wsel_LogFolder_lbl);
			this.tabPage2.Controls.Add(this.Wsel_DataFolder_cmb);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Controls.Add(this.Wsel_LatestData_lbl);
			this.tabPage2.Controls.Add(this.Wsel_DataFolder_lbl);
			this.tabPage2.Controls.Add(this.Wsel_DataFile_cmb);
			this.tabPage2.Controls.Add(this.Wsel_LogFolderName_lbl);
			this.tabPage2.Controls.Add(this.Wsel_DataFile_lbl);
			this.tabPage2.Controls.Add(this.Wsel_LatestData_chk);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.Wsel_WaveformUpdate_bt);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.Wsel_DataFile_grp);
			this.tabPage2.Controls.Add(this.GraphView_pbx);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1005, 535);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "波形表示";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// Wsel_SingleFile_bt
			// 
			this.Wsel_SingleFile_bt.Location = new System.Drawing.Point(625, 7);
			this.Wsel_SingleFile_bt.Name = "Wsel_SingleFile_bt";
			this.Wsel_SingleFile_bt.Size = new System.Drawing.Size(74, 24);
			this.Wsel_SingleFile_bt.TabIndex = 17;
			this.Wsel_SingleFile_bt.Text = "単一ファイル";
			this.Wsel_SingleFile_bt.UseVisualStyleBackColor = true;
			this.Wsel_SingleFile_bt.Click += new System.EventHandler(this.Wsel_SingleFile_bt_Click);
			// 
			// Wsel_SingleFile_txt
			// 
			this.Wsel_SingleFile_txt.AllowDrop = true;
			this.Wsel_SingleFile_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Wsel_SingleFile_txt.Location = new System.Drawing.Point(340, 10);
			this.Wsel_SingleFile_txt.MaxLength = 256;
			this.Wsel_SingleFile_txt.Name = "Wsel_SingleFile_txt";
			this.Wsel_SingleFile_txt.Size = new System.Drawing.Size(176, 19);
			this.Wsel_SingleFile_txt.TabIndex = 16;
			this.Wsel_SingleFile_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_CsvExtractedFile);
			this.Wsel_SingleFile_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.Wsel_SingleFile_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Wsel_SingleFile_txt_KeyPress);
			// 
			// Wsel_ErrorMsg_lbl
			// 
			this.Wsel_ErrorMsg_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Wsel_ErrorMsg_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Wsel_ErrorMsg_lbl.ForeColor = System.Drawing.Color.Firebrick;
			this.Wsel_ErrorMsg_lbl.Location = new System.Drawing.Point(340, 117);
			this.Wsel_ErrorMsg_lbl.Name = "Wsel_ErrorMsg_lbl";
			this.Wsel_ErrorMsg_lbl.Size = new System.Drawing.Size(497, 107);
			this.Wsel_ErrorMsg_lbl.TabIndex = 13;
			this.Wsel_ErrorMsg_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Wsel_ErrorMsg_lbl.Visible = false;
			// 
			// Wsel_LogFolder_lbl
			// 
			this.Wsel_LogFolder_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Wsel_LogFolder_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Wsel_LogFolder_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Wsel_LogFolder_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.Wsel_LogFolder_lbl.Location = new System.Drawing.Point(340, 10);
			this.Wsel_LogFolder_lbl.Name = "Wsel_LogFolder_lbl";
			this.Wsel_LogFolder_lbl.Size = new System.Drawing.Size(655, 19);
			this.Wsel_LogFolder_lbl.TabIndex = 7;
			this.Wsel_LogFolder_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Wsel_DataFolder_cmb
			// 
			this.Wsel_DataFolder_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Wsel_DataFolder_cmb.FormattingEnabled = true;
			this.Wsel_DataFolder_cmb.Location = new System.Drawing.Point(340, 35);
			this.Wsel_DataFolder_cmb.Name = "Wsel_DataFolder_cmb";
			this.Wsel_DataFolder_cmb.Size = new System.Drawing.Size(200, 20);
			this.Wsel_DataFolder_cmb.TabIndex = 8;
			this.Wsel_DataFolder_cmb.DropDownClosed += new System.EventHandler(this.Wsel_DataFolder_cmb_DropDownClosed);
			this.Wsel_DataFolder_cmb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Wsel_DataFolder_cmb_KeyUp);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.Wsel_SamplePeriod_lbl);
			this.groupBox6.Controls.Add(this.label26);
			this.groupBox6.Controls.Add(this.Wsel_SampleTopFile_lbl);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.Wsel_SampleDataNum_lbl);
			this.groupBox6.ForeColor = System.Drawing.Color.Blue;
			this.groupBox6.Location = new System.Drawing.Point(6, 146);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(183, 87);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "波形表示 データ情報";
			// 
			// Wsel_SamplePeriod_lbl
			// 
			this.Wsel_SamplePeriod_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Wsel_SamplePeriod_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Wsel_SamplePeriod_lbl.ForeColor = System.Drawing.Color.Red;
			this.Wsel_SamplePeriod_lbl.Location = new System.Drawing.Point(103, 61);
			this.Wsel_SamplePeriod_lbl.Name = "Wsel_SamplePeriod_lbl";
			this.Wsel_SamplePeriod_lbl.Size = new System.Drawing.Size(74, 19);
			this.Wsel_SamplePeriod_lbl.TabIndex = 5;
			this.Wsel_SamplePeriod_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.ForeColor = System.Drawing.Color.Blue;
			this.label26.Location = new System.Drawing.Point(14, 20);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(63, 12);
			this.label26.TabIndex = 0;
			this.label26.Text = "先頭ファイル";
			// 
			// Wsel_SampleTopFile_lbl
			// 
			this.Wsel_SampleTopFile_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Wsel_SampleTopFile_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Wsel_SampleTopFile_lbl.ForeColor = System.Drawing.Color.Red;
			this.Wsel_SampleTopFile_lbl.Location = new System.Drawing.Point(103, 17);
			this.Wsel_SampleTopFile_lbl.Name = "Wsel_SampleTopFile_lbl";
			this.Wsel_SampleTopFile_lbl.Size = new System.Drawing.Size(74, 19);
			this.Wsel_SampleTopFile_lbl.TabIndex = 1;
			this.Wsel_SampleTopFile_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.Blue;
			this.label14.Location = new System.Drawing.Point(14, 42);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(69, 12);
			this.label14.TabIndex = 2;
			this.label14.Text = "読込データ数";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.ForeColor = System.Drawing.Color.Blue;
			this.label24.Location = new System.Drawing.Point(14, 64);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(87, 12);
			this.label24.TabIndex = 4;
			this.label24.Text = "サンプル時間[秒]";
			// 
			// Wsel_SampleDataNum_lbl
			// 
			this.Wsel_SampleDataNum_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Wsel_SampleDataNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Wsel_SampleDataNum_lbl.ForeColor = System.Drawing.Color.Red;
			this.Wsel_SampleDataNum_lbl.Location = new System.Drawing.Point(103, 39);
			this.Wsel_SampleDataNum_lbl.Name = "Wsel_SampleDataNum_lbl";
			this.Wsel_SampleDataNum_lbl.Size = new System.Drawing.Size(74, 19);
			this.Wsel_SampleDataNum_lbl.TabIndex = 3;
			this.Wsel_SampleDataNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Wsel_LatestData_lbl
			// 
			this.Wsel_LatestData_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Wsel_LatestData_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Wsel_LatestData_lbl.ForeColor = System.Drawing.Color.Red;
			this.Wsel_LatestData_lbl.Location = new System.Drawing.Point(840, 34);
			this.Wsel_LatestData_lbl.Name = "Wsel_LatestData_lbl";
			this.Wsel_LatestData_lbl.Size = new System.Drawing.Size(155, 19);
			this.Wsel_LatestData_lbl.TabIndex = 12;
			this.Wsel_LatestData_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Wsel_DataFolder_lbl
			// 
			this.Wsel_DataFolder_lbl.AutoSize = true;
			this.Wsel_DataFolder_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Wsel_DataFolder_lbl.Location = new System.Drawing.Point(260, 39);
			this.Wsel_DataFolder_lbl.Name = "Wsel_DataFolder_lbl";
			this.Wsel_DataFolder_lbl.Size = new System.Drawing.Size(76, 12);
			this.Wsel_DataFolder_lbl.TabIndex = 6;
			this.Wsel_DataFolder_lbl.Text = "データ フォルダ ";
			// 
			// Wsel_DataFile_cmb
			// 
			this.Wsel_DataFile_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Wsel_DataFile_cmb.FormattingEnabled = true;
			this.Wsel_DataFile_cmb.Location = new System.Drawing.Point(625, 35);
			this.Wsel_DataFile_cmb.Name = "Wsel_DataFile_cmb";
			this.Wsel_DataFile_cmb.Size = new System.Drawing.Size(125, 20);
			this.Wsel_DataFile_cmb.TabIndex = 10;
			this.Wsel_DataFile_cmb.DropDownClosed += new System.EventHandler(this.Wsel_DataFile_cmb_DropDownClosed);
			this.Wsel_DataFile_cmb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Wsel_DataFile_cmb_KeyUp);
			// 
			// Wsel_LogFolderName_lbl
			// 
			this.Wsel_LogFolderName_lbl.AutoSize = true;
			this.Wsel_LogFolderName_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Wsel_LogFolderName_lbl.Location = new System.Drawing.Point(260, 13);
			this.Wsel_LogFolderName_lbl.Name = "Wsel_LogFolderName_lbl";
			this.Wsel_LogFolderName_lbl.Size = new System.Drawing.Size(58, 12);
			this.Wsel_LogFolderName_lbl.TabIndex = 5;
			this.Wsel_LogFolderName_lbl.Text = "ログフォルダ";
			// 
			// Wsel_DataFile_lbl
			// 
			this.Wsel_DataFile_lbl.AutoSize = true;
			this.Wsel_DataFile_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Wsel_DataFile_lbl.Location = new System.Drawing.Point(554, 39);
			this.Wsel_DataFile_lbl.Name = "Wsel_DataFile_lbl";
			this.Wsel_DataFile_lbl.Size = new System.Drawing.Size(67, 12);
			this.Wsel_DataFile_lbl.TabIndex = 9;
			this.Wsel_DataFile_lbl.Text = "データファイル";
			// 
			// Wsel_LatestData_chk
			// 
			this.Wsel_LatestData_chk.AutoSize = true;
			this.Wsel_LatestData_chk.ForeColor = System.Drawing.Color.Red;
			this.Wsel_LatestData_chk.Location = new System.Drawing.Point(761, 37);
			this.Wsel_LatestData_chk.Name = "Wsel_LatestData_chk";
			this.Wsel_LatestData_chk.Size = new System.Drawing.Size(76, 16);
			this.Wsel_LatestData_chk.TabIndex = 11;
			this.Wsel_LatestData_chk.Text = "最新データ";
			this.Wsel_LatestData_chk.UseVisualStyleBackColor = true;
			this.Wsel_LatestData_chk.CheckedChanged += new System.EventHandler(this.Wsel_LatestData_chk_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.Wsel_TimeWp_txt);
			this.groupBox3.Controls.Add(this.Wsel_TimeWp_lbl);
			this.groupBox3.Controls.Add(this.Wsel_TimeFix_chk);
			this.groupBox3.Controls.Add(this.Wsel_DateTime_chk);
			this.groupBox3.Controls.Add(this.Wsel_StartTime_lbl);
			this.groupBox3.Controls.Add(this.Wsel_Undo_bt);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.Wsel_AutoT_chk);
			this.groupBox3.Controls.Add(this.Wsel_TimeUnit_cmb);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.Wsel_TimeSp_txt);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.ForeColor = System.Drawing.Color.Blue;
			this.groupBox3.Location = new System.Drawing.Point(6, 409);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(183, 126);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "水平軸 設定";
			// 
			// Wsel_TimeWp_txt
			// 
			this.Wsel_TimeWp_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Wsel_TimeWp_txt.Location = new System.Drawing.Point(105, 102);
			this.Wsel_TimeWp_txt.MaxLength = 11;
			this.Wsel_TimeWp_txt.Name = "Wsel_TimeWp_txt";
			this.Wsel_TimeWp_txt.Size = new System.Drawing.Size(72, 19);
			this.Wsel_TimeWp_txt.TabIndex = 8;
			this.Wsel_TimeWp_txt.Text = "0";
			this.Wsel_TimeWp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_TimeWp_txt.TextChanged += new System.EventHandler(this.Wsel_Time_txt_TextChanged);
			this.Wsel_TimeWp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Wsel_Time_txt_KeyPress);
			// 
			// Wsel_TimeWp_lbl
			// 
			this.Wsel_TimeWp_lbl.AutoSize = true;
			this.Wsel_TimeWp_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Wsel_TimeWp_lbl.Location = new System.Drawing.Point(63, 105);
			this.Wsel_TimeWp_lbl.Name = "Wsel_TimeWp_lbl";
			this.Wsel_TimeWp_lbl.Size = new System.Drawing.Size(41, 12);
			this.Wsel_TimeWp_lbl.TabIndex = 6;
			this.Wsel_TimeWp_lbl.Text = "水平幅";
			// 
			// Wsel_TimeFix_chk
			// 
			this.Wsel_TimeFix_chk.AutoSize = true;
			this.Wsel_TimeFix_chk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.Wsel_TimeFix_chk.Location = new System.Drawing.Point(14, 103);
			this.Wsel_TimeFix_chk.Name = "Wsel_TimeFix_chk";
			this.Wsel_TimeFix_chk.Size = new System.Drawing.Size(48, 16);
			this.Wsel_TimeFix_chk.TabIndex = 19;
			this.Wsel_TimeFix_chk.Text = "固定";
			this.Wsel_TimeFix_chk.UseVisualStyleBackColor = true;
			this.Wsel_TimeFix_chk.CheckedChanged += new System.EventHandler(this.Wsel_TimeFix_chk_CheckedChanged);
			// 
			// Wsel_DateTime_chk
			// 
			this.Wsel_DateTime_chk.AutoSize = true;
			this.Wsel_DateTime_chk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.Wsel_DateTime_chk.Location = new System.Drawing.Point(14, 60);
			this.Wsel_DateTime_chk.Name = "Wsel_DateTime_chk";
			this.Wsel_DateTime_chk.Size = new System.Drawing.Size(72, 16);
			this.Wsel_DateTime_chk.TabIndex = 18;
			this.Wsel_DateTime_chk.Text = "先頭日時";
			this.Wsel_DateTime_chk.UseVisualStyleBackColor = true;
			this.Wsel_DateTime_chk.CheckedChanged += new System.EventHandler(this.Wsel_DateTime_chk_CheckedChanged);
			// 
			// Wsel_StartTime_lbl
			// 
			this.Wsel_StartTime_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Wsel_StartTime_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Wsel_StartTime_lbl.ForeColor = System.Drawing.Color.Red;
			this.Wsel_StartTime_lbl.Location = new System.Drawing.Point(57, 37);
			this.Wsel_StartTime_lbl.Name = "Wsel_StartTime_lbl";
			this.Wsel_StartTime_lbl.Size = new System.Drawing.Size(120, 19);
			this.Wsel_StartTime_lbl.TabIndex = 10;
			this.Wsel_StartTime_lbl.Text = "0";
			this.Wsel_StartTime_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Wsel_Undo_bt
			// 
			this.Wsel_Undo_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Wsel_Undo_bt.Location = new System.Drawing.Point(17, 13);
			this.Wsel_Undo_bt.Name = "Wsel_Undo_bt";
			this.Wsel_Undo_bt.Size = new System.Drawing.Size(45, 22);
			this.Wsel_Undo_bt.TabIndex = 0;
			this.Wsel_Undo_bt.Text = "戻す";
			this.Wsel_Undo_bt.UseVisualStyleBackColor = true;
			this.Wsel_Undo_bt.Click += new System.EventHandler(this.Wsel_Undo_bt_Click);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ForeColor = System.Drawing.Color.Blue;
			this.label28.Location = new System.Drawing.Point(10, 41);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(41, 12);
			this.label28.TabIndex = 9;
			this.label28.Text = "先頭値";
			// 
			// Wsel_AutoT_chk
			// 
			this.Wsel_AutoT_chk.AutoSize = true;
			this.Wsel_AutoT_chk.Checked = true;
			this.Wsel_AutoT_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Wsel_AutoT_chk.ForeColor = System.Drawing.Color.Red;
			this.Wsel_AutoT_chk.Location = new System.Drawing.Point(91, 60);
			this.Wsel_AutoT_chk.Name = "Wsel_AutoT_chk";
			this.Wsel_AutoT_chk.Size = new System.Drawing.Size(86, 16);
			this.Wsel_AutoT_chk.TabIndex = 1;
			this.Wsel_AutoT_chk.Text = "自動スケール";
			this.Wsel_AutoT_chk.UseVisualStyleBackColor = true;
			this.Wsel_AutoT_chk.CheckedChanged += new System.EventHandler(this.Wsel_Graph_chk_CheckedChanged);
			// 
			// Wsel_TimeUnit_cmb
			// 
			this.Wsel_TimeUnit_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Wsel_TimeUnit_cmb.FormattingEnabled = true;
			this.Wsel_TimeUnit_cmb.Items.AddRange(new object[] {
            "データ数",
            "    秒",
            "    分",
            "    時",
            "    日"});
			this.Wsel_TimeUnit_cmb.Location = new System.Drawing.Point(105, 14);
			this.Wsel_TimeUnit_cmb.Name = "Wsel_TimeUnit_cmb";
			this.Wsel_TimeUnit_cmb.Size = new System.Drawing.Size(72, 20);
			this.Wsel_TimeUnit_cmb.TabIndex = 3;
			this.Wsel_TimeUnit_cmb.SelectedIndexChanged += new System.EventHandler(this.Wsel_TimeUnit_cmb_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.Blue;
			this.label8.Location = new System.Drawing.Point(71, 18);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 12);
			this.label8.TabIndex = 2;
			this.label8.Text = "単位";
			// 
			// Wsel_TimeSp_txt
			// 
			this.Wsel_TimeSp_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Wsel_TimeSp_txt.Location = new System.Drawing.Point(57, 79);
			this.Wsel_TimeSp_txt.MaxLength = 11;
			this.Wsel_TimeSp_txt.Name = "Wsel_TimeSp_txt";
			this.Wsel_TimeSp_txt.Size = new System.Drawing.Size(120, 19);
			this.Wsel_TimeSp_txt.TabIndex = 7;
			this.Wsel_TimeSp_txt.Text = "0";
			this.Wsel_TimeSp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_TimeSp_txt.TextChanged += new System.EventHandler(this.Wsel_Time_txt_TextChanged);
			this.Wsel_TimeSp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Wsel_Time_txt_KeyPress);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Location = new System.Drawing.Point(10, 82);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(41, 12);
			this.label11.TabIndex = 4;
			this.label11.Text = "開始値";
			// 
			// Wsel_WaveformUpdate_bt
			// 
			this.Wsel_WaveformUpdate_bt.ForeColor = System.Drawing.Color.Blue;
			this.Wsel_WaveformUpdate_bt.Location = new System.Drawing.Point(201, 10);
			this.Wsel_WaveformUpdate_bt.Name = "Wsel_WaveformUpdate_bt";
			this.Wsel_WaveformUpdate_bt.Size = new System.Drawing.Size(49, 45);
			this.Wsel_WaveformUpdate_bt.TabIndex = 4;
			this.Wsel_WaveformUpdate_bt.Text = "波 形\r\n描 画";
			this.Wsel_WaveformUpdate_bt.UseVisualStyleBackColor = true;
			this.Wsel_WaveformUpdate_bt.Click += new System.EventHandler(this.Wsel_WaveformUpdate_bt_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.Wsel_UseO_chk);
			this.groupBox2.Controls.Add(this.Wsel_UseV_chk);
			this.groupBox2.Controls.Add(this.Wsel_UseC_chk);
			this.groupBox2.Controls.Add(this.Wsel_AutoC_chk);
			this.groupBox2.Controls.Add(this.Wsel_AutoV_chk);
			this.groupBox2.Controls.Add(this.Wsel_CurrDn_txt);
			this.groupBox2.Controls.Add(this.Wsel_CurrUp_txt);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.Wsel_VoltDn_txt);
			this.groupBox2.Controls.Add(this.Wsel_VoltUp_txt);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.ForeColor = System.Drawing.Color.Blue;
			this.groupBox2.Location = new System.Drawing.Point(6, 237);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(183, 168);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "垂直軸 設定";
			// 
			// Wsel_UseO_chk
			// 
			this.Wsel_UseO_chk.AutoSize = true;
			this.Wsel_UseO_chk.Checked = true;
			this.Wsel_UseO_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Wsel_UseO_chk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.Wsel_UseO_chk.Location = new System.Drawing.Point(14, 146);
			this.Wsel_UseO_chk.Name = "Wsel_UseO_chk";
			this.Wsel_UseO_chk.Size = new System.Drawing.Size(72, 16);
			this.Wsel_UseO_chk.TabIndex = 12;
			this.Wsel_UseO_chk.Text = "出力表示";
			this.Wsel_UseO_chk.UseVisualStyleBackColor = true;
			this.Wsel_UseO_chk.CheckedChanged += new System.EventHandler(this.Wsel_Graph_chk_CheckedChanged);
			// 
			// Wsel_UseV_chk
			// 
			this.Wsel_UseV_chk.AutoSize = true;
			this.Wsel_UseV_chk.Checked = true;
			this.Wsel_UseV_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Wsel_UseV_chk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.Wsel_UseV_chk.Location = new System.Drawing.Point(14, 16);
			this.Wsel_UseV_chk.Name = "Wsel_UseV_chk";
			this.Wsel_UseV_chk.Size = new System.Drawing.Size(72, 16);
			this.Wsel_UseV_chk.TabIndex = 0;
			this.Wsel_UseV_chk.Text = "電圧表示";
			this.Wsel_UseV_chk.UseVisualStyleBackColor = true;
			this.Wsel_UseV_chk.CheckedChanged += new System.EventHandler(this.Wsel_Graph_chk_CheckedChanged);
			// 
			// Wsel_UseC_chk
			// 
			this.Wsel_UseC_chk.AutoSize = true;
			this.Wsel_UseC_chk.Checked = true;
			this.Wsel_UseC_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Wsel_UseC_chk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.Wsel_UseC_chk.Location = new System.Drawing.Point(14, 81);
			this.Wsel_UseC_chk.Name = "Wsel_UseC_chk";
			this.Wsel_UseC_chk.Size = new System.Drawing.Size(72, 16);
			this.Wsel_UseC_chk.TabIndex = 6;
			this.Wsel_UseC_chk.Text = "電流表示";
			this.Wsel_UseC_chk.UseVisualStyleBackColor = true;
			this.Wsel_UseC_chk.CheckedChanged += new System.EventHandler(this.Wsel_Graph_chk_CheckedChanged);
			// 
			// Wsel_AutoC_chk
			// 
			this.Wsel_AutoC_chk.AutoSize = true;
			this.Wsel_AutoC_chk.Checked = true;
			this.Wsel_AutoC_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Wsel_AutoC_chk.ForeColor = System.Drawing.Color.Red;
			this.Wsel_AutoC_chk.Location = new System.Drawing.Point(91, 81);
			this.Wsel_AutoC_chk.Name = "Wsel_AutoC_chk";
			this.Wsel_AutoC_chk.Size = new System.Drawing.Size(86, 16);
			this.Wsel_AutoC_chk.TabIndex = 7;
			this.Wsel_AutoC_chk.Text = "自動スケール";
			this.Wsel_AutoC_chk.UseVisualStyleBackColor = true;
			this.Wsel_AutoC_chk.CheckedChanged += new System.EventHandler(this.Wsel_Graph_chk_CheckedChanged);
			// 
			// Wsel_AutoV_chk
			// 
			this.Wsel_AutoV_chk.AutoSize = true;
			this.Wsel_AutoV_chk.Checked = true;
			this.Wsel_AutoV_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Wsel_AutoV_chk.ForeColor = System.Drawing.Color.Red;
			this.Wsel_AutoV_chk.Location = new System.Drawing.Point(91, 16);
			this.Wsel_AutoV_chk.Name = "Wsel_AutoV_chk";
			this.Wsel_AutoV_chk.Size = new System.Drawing.Size(86, 16);
			this.Wsel_AutoV_chk.TabIndex = 1;
			this.Wsel_AutoV_chk.Text = "自動スケール";
			this.Wsel_AutoV_chk.UseVisualStyleBackColor = true;
			this.Wsel_AutoV_chk.CheckedChanged += new System.EventHandler(this.Wsel_Graph_chk_CheckedChanged);
			// 
			// Wsel_CurrDn_txt
			// 
			this.Wsel_CurrDn_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Wsel_CurrDn_txt.Location = new System.Drawing.Point(122, 122);
			this.Wsel_CurrDn_txt.MaxLength = 7;
			this.Wsel_CurrDn_txt.Name = "Wsel_CurrDn_txt";
			this.Wsel_CurrDn_txt.Size = new System.Drawing.Size(55, 19);
			this.Wsel_CurrDn_txt.TabIndex = 11;
			this.Wsel_CurrDn_txt.Text = "0";
			this.Wsel_CurrDn_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_CurrDn_txt.TextChanged += new System.EventHandler(this.Wsel_Vertical_txt_TextChanged);
			this.Wsel_CurrDn_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Wsel_Vertical_txt_KeyPress);
			// 
			// Wsel_CurrUp_txt
			// 
			this.Wsel_CurrUp_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Wsel_CurrUp_txt.Location = new System.Drawing.Point(122, 100);
			this.Wsel_CurrUp_txt.MaxLength = 7;
			this.Wsel_CurrUp_txt.Name = "Wsel_CurrUp_txt";
			this.Wsel_CurrUp_txt.Size = new System.Drawing.Size(55, 19);
			this.Wsel_CurrUp_txt.TabIndex = 9;
			this.Wsel_CurrUp_txt.Text = "0";
			this.Wsel_CurrUp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_CurrUp_txt.TextChanged += new System.EventHandler(this.Wsel_Vertical_txt_TextChanged);
			this.Wsel_CurrUp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Wsel_Vertical_txt_KeyPress);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(55, 125);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 12);
			this.label5.TabIndex = 10;
			this.label5.Text = "下限値[A]";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(55, 103);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 12);
			this.label6.TabIndex = 8;
			this.label6.Text = "上限値[A]";
			// 
			// Wsel_VoltDn_txt
			// 
			this.Wsel_VoltDn_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Wsel_VoltDn_txt.Location = new System.Drawing.Point(122, 57);
			this.Wsel_VoltDn_txt.MaxLength = 7;
			this.Wsel_VoltDn_txt.Name = "Wsel_VoltDn_txt";
			this.Wsel_VoltDn_txt.Size = new System.Drawing.Size(55, 19);
			this.Wsel_VoltDn_txt.TabIndex = 5;
			this.Wsel_VoltDn_txt.Text = "0";
			this.Wsel_VoltDn_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_VoltDn_txt.TextChanged += new System.EventHandler(this.Wsel_Vertical_txt_TextChanged);
			this.Wsel_VoltDn_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Wsel_Vertical_txt_KeyPress);
			// 
			// Wsel_VoltUp_txt
			// 
			this.Wsel_VoltUp_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Wsel_VoltUp_txt.Location = new System.Drawing.Point(122, 35);
			this.Wsel_VoltUp_txt.MaxLength = 7;
			this.Wsel_VoltUp_txt.Name = "Wsel_VoltUp_txt";
			this.Wsel_VoltUp_txt.Size = new System.Drawing.Size(55, 19);
			this.Wsel_VoltUp_txt.TabIndex = 3;
			this.Wsel_VoltUp_txt.Text = "0";
			this.Wsel_VoltUp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_VoltUp_txt.TextChanged += new System.EventHandler(this.Wsel_Vertical_txt_TextChanged);
			this.Wsel_VoltUp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Wsel_Vertical_txt_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(55, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 12);
			this.label7.TabIndex = 4;
			this.label7.Text = "下限値[V]";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(55, 38);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "上限値[V]";
			// 
			// Wsel_DataFile_grp
			// 
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_StartFile_hsb);
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_UpdateData_bt);
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_FileNum_lbl);
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_LblFileNum_lbl);
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_StartFile_lbl);
			this.Wsel_DataFile_grp.Controls.Add(this.label1);
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_ReadFile_num);
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_StartFile_num);
			this.Wsel_DataFile_grp.Controls.Add(this.Wsel_ExtractionNum_chk);
			this.Wsel_DataFile_grp.ForeColor = System.Drawing.Color.Black;
			this.Wsel_DataFile_grp.Location = new System.Drawing.Point(6, 6);
			this.Wsel_DataFile_grp.Name = "Wsel_DataFile_grp";
			this.Wsel_DataFile_grp.Size = new System.Drawing.Size(183, 136);
			this.Wsel_DataFile_grp.TabIndex = 0;
			this.Wsel_DataFile_grp.TabStop = false;
			this.Wsel_DataFile_grp.Text = "データファイル";
			// 
			// Wsel_StartFile_hsb
			// 
			this.Wsel_StartFile_hsb.Location = new System.Drawing.Point(67, 64);
			this.Wsel_StartFile_hsb.Maximum = 999999;
			this.Wsel_StartFile_hsb.Name = "Wsel_StartFile_hsb";
			this.Wsel_StartFile_hsb.Size = new System.Drawing.Size(110, 18);
			this.Wsel_StartFile_hsb.TabIndex = 5;
			this.Wsel_StartFile_hsb.ValueChanged += new System.EventHandler(this.Wsel_StartFile_hsb_ValueChanged);
			// 
			// Wsel_UpdateData_bt
			// 
			this.Wsel_UpdateData_bt.ForeColor = System.Drawing.Color.Red;
			this.Wsel_UpdateData_bt.Location = new System.Drawing.Point(14, 60);
			this.Wsel_UpdateData_bt.Name = "Wsel_UpdateData_bt";
			this.Wsel_UpdateData_bt.Size = new System.Drawing.Size(45, 26);
			this.Wsel_UpdateData_bt.TabIndex = 4;
			this.Wsel_UpdateData_bt.Text = "読込";
			this.Wsel_UpdateData_bt.UseVisualStyleBackColor = true;
			this.Wsel_UpdateData_bt.Click += new System.EventHandler(this.Wsel_UpdateData_bt_Click);
			// 
			// Wsel_FileNum_lbl
			// 
			this.Wsel_FileNum_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Wsel_FileNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Wsel_FileNum_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Wsel_FileNum_lbl.Location = new System.Drawing.Point(103, 15);
			this.Wsel_FileNum_lbl.Name = "Wsel_FileNum_lbl";
			this.Wsel_FileNum_lbl.Size = new System.Drawing.Size(74, 19);
			this.Wsel_FileNum_lbl.TabIndex = 1;
			this.Wsel_FileNum_lbl.Text = "0";
			this.Wsel_FileNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Wsel_LblFileNum_lbl
			// 
			this.Wsel_LblFileNum_lbl.AutoSize = true;
			this.Wsel_LblFileNum_lbl.ForeColor = System.Drawing.Color.Black;
			this.Wsel_LblFileNum_lbl.Location = new System.Drawing.Point(14, 18);
			this.Wsel_LblFileNum_lbl.Name = "Wsel_LblFileNum_lbl";
			this.Wsel_LblFileNum_lbl.Size = new System.Drawing.Size(63, 12);
			this.Wsel_LblFileNum_lbl.TabIndex = 0;
			this.Wsel_LblFileNum_lbl.Text = "ファイル総数";
			// 
			// Wsel_StartFile_lbl
			// 
			this.Wsel_StartFile_lbl.AutoSize = true;
			this.Wsel_StartFile_lbl.ForeColor = System.Drawing.Color.Black;
			this.Wsel_StartFile_lbl.Location = new System.Drawing.Point(14, 41);
			this.Wsel_StartFile_lbl.Name = "Wsel_StartFile_lbl";
			this.Wsel_StartFile_lbl.Size = new System.Drawing.Size(63, 12);
			this.Wsel_StartFile_lbl.TabIndex = 2;
			this.Wsel_StartFile_lbl.Text = "先頭ファイル";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(55, 112);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "読み込み数";
			// 
			// Wsel_ReadFile_num
			// 
			this.Wsel_ReadFile_num.Location = new System.Drawing.Point(122, 109);
			this.Wsel_ReadFile_num.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.Wsel_ReadFile_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Wsel_ReadFile_num.Name = "Wsel_ReadFile_num";
			this.Wsel_ReadFile_num.Size = new System.Drawing.Size(55, 19);
			this.Wsel_ReadFile_num.TabIndex = 8;
			this.Wsel_ReadFile_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_ReadFile_num.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.Wsel_ReadFile_num.ValueChanged += new System.EventHandler(this.Wsel_ReadFile_num_ValueChanged);
			// 
			// Wsel_StartFile_num
			// 
			this.Wsel_StartFile_num.Location = new System.Drawing.Point(103, 38);
			this.Wsel_StartFile_num.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.Wsel_StartFile_num.Name = "Wsel_StartFile_num";
			this.Wsel_StartFile_num.Size = new System.Drawing.Size(74, 19);
			this.Wsel_StartFile_num.TabIndex = 3;
			this.Wsel_StartFile_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Wsel_StartFile_num.ValueChanged += new System.EventHandler(this.Wsel_StartFile_num_ValueChanged);
			// 
			// Wsel_ExtractionNum_chk
			// 
			this.Wsel_ExtractionNum_chk.AutoSize = true;
			this.Wsel_ExtractionNum_chk.ForeColor = System.Drawing.Color.Red;
			this.Wsel_ExtractionNum_chk.Location = new System.Drawing.Point(14, 90);
			this.Wsel_ExtractionNum_chk.Name = "Wsel_ExtractionNum_chk";
			this.Wsel_ExtractionNum_chk.Size = new System.Drawing.Size(142, 16);
			this.Wsel_ExtractionNum_chk.TabIndex = 6;
			this.Wsel_ExtractionNum_chk.Text = "最大読み込み数 (1000)";
			this.Wsel_ExtractionNum_chk.UseVisualStyleBackColor = true;
			this.Wsel_ExtractionNum_chk.CheckedChanged += new System.EventHandler(this.Wsel_ExtractionNum_chk_CheckedChanged);
			// 
			// GraphView_pbx
			// 
			this.GraphView_pbx.Location = new System.Drawing.Point(195, 61);
			this.GraphView_pbx.Name = "GraphView_pbx";
			this.GraphView_pbx.Size = new System.Drawing.Size(800, 470);
			this.GraphView_pbx.TabIndex = 0;
			this.GraphView_pbx.TabStop = false;
			this.GraphView_pbx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GraphView_pbx_MouseDown);
			this.GraphView_pbx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GraphView_pbx_MouseUp);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.button1);
			this.tabPage3.Controls.Add(this.Dsel_Clipboard_bt);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.Dsel_SamplNum_pbr);
			this.tabPage3.Controls.Add(this.label31);
			this.tabPage3.Controls.Add(this.Dsel_ListColSel_rd);
			this.tabPage3.Controls.Add(this.Dsel_FileSearch_pbr);
			this.tabPage3.Controls.Add(this.Dsel_ListRowSel_rd);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.Dsel_ListPeriod_lbl);
			this.tabPage3.Controls.Add(this.groupBox12);
			this.tabPage3.Controls.Add(this.Dsel_TimeWork_txt);
			this.tabPage3.Controls.Add(this.Dsel_DataList_lbl);
			this.tabPage3.Controls.Add(this.label34);
			this.tabPage3.Controls.Add(this.label29);
			this.tabPage3.Controls.Add(this.groupBox11);
			this.tabPage3.Controls.Add(this.groupBox10);
			this.tabPage3.Controls.Add(this.Dsel_FileNum_lbl);
			this.tabPage3.Controls.Add(this.label27);
			this.tabPage3.Controls.Add(this.label25);
			this.tabPage3.Controls.Add(this.Dsel_StartFile_num);
			this.tabPage3.Controls.Add(this.Dsel_SaveFolder_txt);
			this.tabPage3.Controls.Add(this.Dsel_SaveFolder_bt);
			this.tabPage3.Controls.Add(this.Dsel_SamplingInterval_num);
			this.tabPage3.Controls.Add(this.label19);
			this.tabPage3.Controls.Add(this.label18);
			this.tabPage3.Controls.Add(this.Dsel_StartNum_num);
			this.tabPage3.Controls.Add(this.Dsel_DataFile_lbl);
			this.tabPage3.Controls.Add(this.label15);
			this.tabPage3.Controls.Add(this.Dsel_DataList_dgv);
			this.tabPage3.Location = new System.Drawing.Point(4, 24);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(1005, 535);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "データ抽出";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(822, 61);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(73, 20);
			this.button1.TabIndex = 29;
			this.button1.Text = "クリップボード";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Dsel_Clipboard_bt
			// 
			this.Dsel_Clipboard_bt.Location = new System.Drawing.Point(913, 61);
			this.Dsel_Clipboard_bt.Name = "Dsel_Clipboard_bt";
			this.Dsel_Clipboard_bt.Size = new System.Drawing.Size(73, 20);
			this.Dsel_Clipboard_bt.TabIndex = 28;
			this.Dsel_Clipboard_bt.Text = "クリップボード";
			this.Dsel_Clipboard_bt.UseVisualStyleBackColor = true;
			this.Dsel_Clipboard_bt.Click += new System.EventHandler(this.Dsel_Clipboard_bt_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.label3.Location = new System.Drawing.Point(89, 222);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 27;
			this.label3.Text = "抽出数";
			// 
			// Dsel_SamplNum_pbr
			// 
			this.Dsel_SamplNum_pbr.Location = new System.Drawing.Point(133, 223);
			this.Dsel_SamplNum_pbr.MarqueeAnimationSpeed = 0;
			this.Dsel_SamplNum_pbr.Name = "Dsel_SamplNum_pbr";
			this.Dsel_SamplNum_pbr.Size = new System.Drawing.Size(100, 10);
			this.Dsel_SamplNum_pbr.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.Dsel_SamplNum_pbr.TabIndex = 26;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.label31.Location = new System.Drawing.Point(242, 222);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(63, 12);
			this.label31.TabIndex = 14;
			this.label31.Text = "処理ファイル";
			// 
			// Dsel_ListColSel_rd
			// 
			this.Dsel_ListColSel_rd.AutoSize = true;
			this.Dsel_ListColSel_rd.ForeColor = System.Drawing.Color.Blue;
			this.Dsel_ListColSel_rd.Location = new System.Drawing.Point(740, 65);
			this.Dsel_ListColSel_rd.Name = "Dsel_ListColSel_rd";
			this.Dsel_ListColSel_rd.Size = new System.Drawing.Size(59, 16);
			this.Dsel_ListColSel_rd.TabIndex = 23;
			this.Dsel_ListColSel_rd.Text = "列選択";
			this.Dsel_ListColSel_rd.UseVisualStyleBackColor = true;
			// 
			// Dsel_FileSearch_pbr
			// 
			this.Dsel_FileSearch_pbr.Location = new System.Drawing.Point(308, 223);
			this.Dsel_FileSearch_pbr.MarqueeAnimationSpeed = 0;
			this.Dsel_FileSearch_pbr.Name = "Dsel_FileSearch_pbr";
			this.Dsel_FileSearch_pbr.Size = new System.Drawing.Size(250, 10);
			this.Dsel_FileSearch_pbr.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.Dsel_FileSearch_pbr.TabIndex = 15;
			// 
			// Dsel_ListRowSel_rd
			// 
			this.Dsel_ListRowSel_rd.AutoSize = true;
			this.Dsel_ListRowSel_rd.Checked = true;
			this.Dsel_ListRowSel_rd.ForeColor = System.Drawing.Color.Blue;
			this.Dsel_ListRowSel_rd.Location = new System.Drawing.Point(663, 65);
			this.Dsel_ListRowSel_rd.Name = "Dsel_ListRowSel_rd";
			this.Dsel_ListRowSel_rd.Size = new System.Drawing.Size(59, 16);
			this.Dsel_ListRowSel_rd.TabIndex = 22;
			this.Dsel_ListRowSel_rd.TabStop = true;
			this.Dsel_ListRowSel_rd.Text = "行選択";
			this.Dsel_ListRowSel_rd.UseVisualStyleBackColor = true;
			this.Dsel_ListRowSel_rd.CheckedChanged += new System.EventHandler(this.Dsel_ListRowSel_rd_CheckedChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.Blue;
			this.label13.Location = new System.Drawing.Point(838, 42);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(67, 12);
			this.label13.TabIndex = 19;
			this.label13.Text = "サンプル時間";
			// 
			// Dsel_ListPeriod_lbl
			// 
			this.Dsel_ListPeriod_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Dsel_ListPeriod_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dsel_ListPeriod_lbl.ForeColor = System.Drawing.Color.Red;
			this.Dsel_ListPeriod_lbl.Location = new System.Drawing.Point(913, 39);
			this.Dsel_ListPeriod_lbl.Name = "Dsel_ListPeriod_lbl";
			this.Dsel_ListPeriod_lbl.Size = new System.Drawing.Size(74, 19);
			this.Dsel_ListPeriod_lbl.TabIndex = 20;
			this.Dsel_ListPeriod_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.Dsel_AllLoadData_rd);
			this.groupBox12.Controls.Add(this.Dsel_SamplingMax_chk);
			this.groupBox12.Controls.Add(this.Dsel_AllWaveData_rd);
			this.groupBox12.Controls.Add(this.Dsel_AllFileData_rd);
			this.groupBox12.Controls.Add(this.Dsel_ListCond_bt);
			this.groupBox12.Controls.Add(this.Dsel_FileCond_bt);
			this.groupBox12.ForeColor = System.Drawing.Color.Blue;
			this.groupBox12.Location = new System.Drawing.Point(185, 84);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(178, 132);
			this.groupBox12.TabIndex = 12;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "抽出条件設定";
			// 
			// Dsel_AllLoadData_rd
			// 
			this.Dsel_AllLoadData_rd.AutoSize = true;
			this.Dsel_AllLoadData_rd.Location = new System.Drawing.Point(9, 75);
			this.Dsel_AllLoadData_rd.Name = "Dsel_AllLoadData_rd";
			this.Dsel_AllLoadData_rd.Size = new System.Drawing.Size(87, 16);
			this.Dsel_AllLoadData_rd.TabIndex = 1;
			this.Dsel_AllLoadData_rd.Text = "読込データ数";
			this.Dsel_AllLoadData_rd.UseVisualStyleBackColor = true;
			// 
			// Dsel_SamplingMax_chk
			// 
			this.Dsel_SamplingMax_chk.AutoSize = true;
			this.Dsel_SamplingMax_chk.ForeColor = System.Drawing.Color.Red;
			this.Dsel_SamplingMax_chk.Location = new System.Drawing.Point(88, 20);
			this.Dsel_SamplingMax_chk.Name = "Dsel_SamplingMax_chk";
			this.Dsel_SamplingMax_chk.Size = new System.Drawing.Size(84, 16);
			this.Dsel_SamplingMax_chk.TabIndex = 3;
			this.Dsel_SamplingMax_chk.Text = "最大抽出数";
			this.Dsel_SamplingMax_chk.UseVisualStyleBackColor = true;
			// 
			// Dsel_AllWaveData_rd
			// 
			this.Dsel_AllWaveData_rd.AutoSize = true;
			this.Dsel_AllWaveData_rd.Checked = true;
			this.Dsel_AllWaveData_rd.Location = new System.Drawing.Point(9, 102);
			this.Dsel_AllWaveData_rd.Name = "Dsel_AllWaveData_rd";
			this.Dsel_AllWaveData_rd.Size = new System.Drawing.Size(71, 16);
			this.Dsel_AllWaveData_rd.TabIndex = 2;
			this.Dsel_AllWaveData_rd.TabStop = true;
			this.Dsel_AllWaveData_rd.Text = "表示波形";
			this.Dsel_AllWaveData_rd.UseVisualStyleBackColor = true;
			// 
			// Dsel_AllFileData_rd
			// 
			this.Dsel_AllFileData_rd.AutoSize = true;
			this.Dsel_AllFileData_rd.Location = new System.Drawing.Point(9, 48);
			this.Dsel_AllFileData_rd.Name = "Dsel_AllFileData_rd";
			this.Dsel_AllFileData_rd.Size = new System.Drawing.Size(81, 16);
			this.Dsel_AllFileData_rd.TabIndex = 0;
			this.Dsel_AllFileData_rd.Text = "ファイル総数";
			this.Dsel_AllFileData_rd.UseVisualStyleBackColor = true;
			// 
			// Dsel_ListCond_bt
			// 
			this.Dsel_ListCond_bt.Location = new System.Drawing.Point(101, 43);
			this.Dsel_ListCond_bt.Name = "Dsel_ListCond_bt";
			this.Dsel_ListCond_bt.Size = new System.Drawing.Size(71, 37);
			this.Dsel_ListCond_bt.TabIndex = 4;
			this.Dsel_ListCond_bt.Text = "リスト\r\n表示条件";
			this.Dsel_ListCond_bt.UseVisualStyleBackColor = true;
			this.Dsel_ListCond_bt.Click += new System.EventHandler(this.Dsel_ListCond_bt_Click);
			// 
			// Dsel_FileCond_bt
			// 
			this.Dsel_FileCond_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.Dsel_FileCond_bt.Location = new System.Drawing.Point(101, 86);
			this.Dsel_FileCond_bt.Name = "Dsel_FileCond_bt";
			this.Dsel_FileCond_bt.Size = new System.Drawing.Size(71, 37);
			this.Dsel_FileCond_bt.TabIndex = 5;
			this.Dsel_FileCond_bt.Text = "ファイル\r\n保存条件";
			this.Dsel_FileCond_bt.UseVisualStyleBackColor = true;
			this.Dsel_FileCond_bt.Click += new System.EventHandler(this.Dsel_FileCond_bt_Click);
			// 
			// Dsel_TimeWork_txt
			// 
			this.Dsel_TimeWork_txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.Dsel_TimeWork_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Dsel_TimeWork_txt.Location = new System.Drawing.Point(286, 66);
			this.Dsel_TimeWork_txt.MaxLength = 11;
			this.Dsel_TimeWork_txt.Name = "Dsel_TimeWork_txt";
			this.Dsel_TimeWork_txt.Size = new System.Drawing.Size(71, 19);
			this.Dsel_TimeWork_txt.TabIndex = 25;
			this.Dsel_TimeWork_txt.Text = "0";
			this.Dsel_TimeWork_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Dsel_TimeWork_txt.Visible = false;
			// 
			// Dsel_DataList_lbl
			// 
			this.Dsel_DataList_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Dsel_DataList_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dsel_DataList_lbl.ForeColor = System.Drawing.Color.Red;
			this.Dsel_DataList_lbl.Location = new System.Drawing.Point(672, 39);
			this.Dsel_DataList_lbl.Name = "Dsel_DataList_lbl";
			this.Dsel_DataList_lbl.Size = new System.Drawing.Size(158, 19);
			this.Dsel_DataList_lbl.TabIndex = 18;
			this.Dsel_DataList_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.ForeColor = System.Drawing.Color.Blue;
			this.label34.Location = new System.Drawing.Point(567, 42);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(99, 12);
			this.label34.TabIndex = 17;
			this.label34.Text = "リスト表示ファイル名";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ForeColor = System.Drawing.Color.Blue;
			this.label29.Location = new System.Drawing.Point(567, 69);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(61, 12);
			this.label29.TabIndex = 21;
			this.label29.Text = "データ リスト";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.Dsel_ListDataNumOrg_chk);
			this.groupBox11.Controls.Add(this.Dsel_ListOut_rd);
			this.groupBox11.Controls.Add(this.Dsel_ListDataNum_lbl);
			this.groupBox11.Controls.Add(this.Dsel_ListState_rd);
			this.groupBox11.Controls.Add(this.label17);
			this.groupBox11.Controls.Add(this.Dsel_ListUpdate_bt);
			this.groupBox11.Controls.Add(this.Dsel_ListSamplNum_num);
			this.groupBox11.Controls.Add(this.Dsel_ListSamplNum_chk);
			this.groupBox11.Controls.Add(this.label16);
			this.groupBox11.ForeColor = System.Drawing.Color.Blue;
			this.groupBox11.Location = new System.Drawing.Point(370, 42);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(188, 174);
			this.groupBox11.TabIndex = 13;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "データ リスト表示";
			// 
			// Dsel_ListDataNumOrg_chk
			// 
			this.Dsel_ListDataNumOrg_chk.AutoSize = true;
			this.Dsel_ListDataNumOrg_chk.ForeColor = System.Drawing.Color.Blue;
			this.Dsel_ListDataNumOrg_chk.Location = new System.Drawing.Point(15, 71);
			this.Dsel_ListDataNumOrg_chk.Name = "Dsel_ListDataNumOrg_chk";
			this.Dsel_ListDataNumOrg_chk.Size = new System.Drawing.Size(72, 16);
			this.Dsel_ListDataNumOrg_chk.TabIndex = 2;
			this.Dsel_ListDataNumOrg_chk.Text = "抽出番号";
			this.Dsel_ListDataNumOrg_chk.UseVisualStyleBackColor = true;
			// 
			// Dsel_ListOut_rd
			// 
			this.Dsel_ListOut_rd.AutoSize = true;
			this.Dsel_ListOut_rd.Checked = true;
			this.Dsel_ListOut_rd.Location = new System.Drawing.Point(15, 23);
			this.Dsel_ListOut_rd.Name = "Dsel_ListOut_rd";
			this.Dsel_ListOut_rd.Size = new System.Drawing.Size(107, 16);
			this.Dsel_ListOut_rd.TabIndex = 1;
			this.Dsel_ListOut_rd.TabStop = true;
			this.Dsel_ListOut_rd.Text = "出力(0:Off, 1:On)";
			this.Dsel_ListOut_rd.UseVisualStyleBackColor = true;
			// 
			// Dsel_ListDataNum_lbl
			// 
			this.Dsel_ListDataNum_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Dsel_ListDataNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dsel_ListDataNum_lbl.ForeColor = System.Drawing.Color.Red;
			this.Dsel_ListDataNum_lbl.Location = new System.Drawing.Point(88, 144);
			this.Dsel_ListDataNum_lbl.Name = "Dsel_ListDataNum_lbl";
			this.Dsel_ListDataNum_lbl.Size = new System.Drawing.Size(83, 19);
			this.Dsel_ListDataNum_lbl.TabIndex = 7;
			this.Dsel_ListDataNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Dsel_ListState_rd
			// 
			this.Dsel_ListState_rd.AutoSize = true;
			this.Dsel_ListState_rd.Location = new System.Drawing.Point(15, 45);
			this.Dsel_ListState_rd.Name = "Dsel_ListState_rd";
			this.Dsel_ListState_rd.Size = new System.Drawing.Size(75, 16);
			this.Dsel_ListState_rd.TabIndex = 0;
			this.Dsel_ListState_rd.Text = "標準(Hex)";
			this.Dsel_ListState_rd.UseVisualStyleBackColor = true;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.Color.Blue;
			this.label17.Location = new System.Drawing.Point(15, 148);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(65, 12);
			this.label17.TabIndex = 6;
			this.label17.Text = "リスト出力数";
			// 
			// Dsel_ListUpdate_bt
			// 
			this.Dsel_ListUpdate_bt.Location = new System.Drawing.Point(128, 14);
			this.Dsel_ListUpdate_bt.Name = "Dsel_ListUpdate_bt";
			this.Dsel_ListUpdate_bt.Size = new System.Drawing.Size(49, 47);
			this.Dsel_ListUpdate_bt.TabIndex = 8;
			this.Dsel_ListUpdate_bt.Text = "リスト\r\n更新";
			this.Dsel_ListUpdate_bt.UseVisualStyleBackColor = true;
			this.Dsel_ListUpdate_bt.Click += new System.EventHandler(this.Dsel_ListUpdate_bt_Click);
			// 
			// Dsel_ListSamplNum_num
			// 
			this.Dsel_ListSamplNum_num.Location = new System.Drawing.Point(88, 117);
			this.Dsel_ListSamplNum_num.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.Dsel_ListSamplNum_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Dsel_ListSamplNum_num.Name = "Dsel_ListSamplNum_num";
			this.Dsel_ListSamplNum_num.Size = new System.Drawing.Size(83, 19);
			this.Dsel_ListSamplNum_num.TabIndex = 5;
			this.Dsel_ListSamplNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Dsel_ListSamplNum_num.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// Dsel_ListSamplNum_chk
			// 
			this.Dsel_ListSamplNum_chk.AutoSize = true;
			this.Dsel_ListSamplNum_chk.ForeColor = System.Drawing.Color.Red;
			this.Dsel_ListSamplNum_chk.Location = new System.Drawing.Point(15, 97);
			this.Dsel_ListSamplNum_chk.Name = "Dsel_ListSamplNum_chk";
			this.Dsel_ListSamplNum_chk.Size = new System.Drawing.Size(130, 16);
			this.Dsel_ListSamplNum_chk.TabIndex = 3;
			this.Dsel_ListSamplNum_chk.Text = "最大抽出数(100,000)";
			this.Dsel_ListSamplNum_chk.UseVisualStyleBackColor = true;
			this.Dsel_ListSamplNum_chk.CheckedChanged += new System.EventHandler(this.Dsel_SamplNum_chk_CheckedChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.Blue;
			this.label16.Location = new System.Drawing.Point(33, 122);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(41, 12);
			this.label16.TabIndex = 4;
			this.label16.Text = "抽出数";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.Dsel_SaveDataNum_lbl);
			this.groupBox10.Controls.Add(this.label30);
			this.groupBox10.Controls.Add(this.label21);
			this.groupBox10.Controls.Add(this.Dsel_SamplingNum_num);
			this.groupBox10.Controls.Add(this.Dsel_SaveFile_txt);
			this.groupBox10.Controls.Add(this.Dsel_SamplingNum_chk);
			this.groupBox10.Controls.Add(this.label22);
			this.groupBox10.Controls.Add(this.label20);
			this.groupBox10.Controls.Add(this.Dsel_SaveFile_bt);
			this.groupBox10.Controls.Add(this.Dsel_CsvForm_dgv);
			this.groupBox10.Controls.Add(this.groupBox7);
			this.groupBox10.Controls.Add(this.Dsel_StateCase_grp);
			this.groupBox10.Controls.Add(this.groupBox8);
			this.groupBox10.Controls.Add(this.groupBox9);
			this.groupBox10.ForeColor = System.Drawing.Color.DarkGreen;
			this.groupBox10.Location = new System.Drawing.Point(12, 235);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(546, 292);
			this.groupBox10.TabIndex = 16;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "ファイル保存";
			// 
			// Dsel_SaveDataNum_lbl
			// 
			this.Dsel_SaveDataNum_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Dsel_SaveDataNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dsel_SaveDataNum_lbl.ForeColor = System.Drawing.Color.Red;
			this.Dsel_SaveDataNum_lbl.Location = new System.Drawing.Point(452, 118);
			this.Dsel_SaveDataNum_lbl.Name = "Dsel_SaveDataNum_lbl";
			this.Dsel_SaveDataNum_lbl.Size = new System.Drawing.Size(83, 19);
			this.Dsel_SaveDataNum_lbl.TabIndex = 10;
			this.Dsel_SaveDataNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ForeColor = System.Drawing.Color.DarkGreen;
			this.label30.Location = new System.Drawing.Point(373, 122);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(69, 12);
			this.label30.TabIndex = 9;
			this.label30.Text = "保存データ数";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.ForeColor = System.Drawing.Color.DarkGreen;
			this.label21.Location = new System.Drawing.Point(20, 25);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(75, 12);
			this.label21.TabIndex = 0;
			this.label21.Text = "保存ファイル名";
			// 
			// Dsel_SamplingNum_num
			// 
			this.Dsel_SamplingNum_num.Location = new System.Drawing.Point(452, 88);
			this.Dsel_SamplingNum_num.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.Dsel_SamplingNum_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Dsel_SamplingNum_num.Name = "Dsel_SamplingNum_num";
			this.Dsel_SamplingNum_num.Size = new System.Drawing.Size(83, 19);
			this.Dsel_SamplingNum_num.TabIndex = 8;
			this.Dsel_SamplingNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Dsel_SamplingNum_num.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			// 
			// Dsel_SaveFile_txt
			// 
			this.Dsel_SaveFile_txt.AllowDrop = true;
			this.Dsel_SaveFile_txt.Location = new System.Drawing.Point(105, 22);
			this.Dsel_SaveFile_txt.Name = "Dsel_SaveFile_txt";
			this.Dsel_SaveFile_txt.Size = new System.Drawing.Size(342, 19);
			this.Dsel_SaveFile_txt.TabIndex = 1;
			this.Dsel_SaveFile_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.Dsel_SaveFile_txt_DragDrop);
			this.Dsel_SaveFile_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Dsel_SamplingNum_chk
			// 
			this.Dsel_SamplingNum_chk.AutoSize = true;
			this.Dsel_SamplingNum_chk.ForeColor = System.Drawing.Color.Red;
			this.Dsel_SamplingNum_chk.Location = new System.Drawing.Point(373, 66);
			this.Dsel_SamplingNum_chk.Name = "Dsel_SamplingNum_chk";
			this.Dsel_SamplingNum_chk.Size = new System.Drawing.Size(138, 16);
			this.Dsel_SamplingNum_chk.TabIndex = 6;
			this.Dsel_SamplingNum_chk.Text = "最大抽出数(1,000,000)";
			this.Dsel_SamplingNum_chk.UseVisualStyleBackColor = true;
			this.Dsel_SamplingNum_chk.CheckedChanged += new System.EventHandler(this.Dsel_SamplNum_chk_CheckedChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ForeColor = System.Drawing.Color.DarkGreen;
			this.label22.Location = new System.Drawing.Point(13, 180);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(103, 12);
			this.label22.TabIndex = 12;
			this.label22.Text = "データ保存の書式例";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.ForeColor = System.Drawing.Color.DarkGreen;
			this.label20.Location = new System.Drawing.Point(391, 91);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(41, 12);
			this.label20.TabIndex = 7;
			this.label20.Text = "抽出数";
			// 
			// Dsel_SaveFile_bt
			// 
			this.Dsel_SaveFile_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.Dsel_SaveFile_bt.Location = new System.Drawing.Point(453, 17);
			this.Dsel_SaveFile_bt.Name = "Dsel_SaveFile_bt";
			this.Dsel_SaveFile_bt.Size = new System.Drawing.Size(83, 29);
			this.Dsel_SaveFile_bt.TabIndex = 11;
			this.Dsel_SaveFile_bt.Text = "データ保存";
			this.Dsel_SaveFile_bt.UseVisualStyleBackColor = true;
			this.Dsel_SaveFile_bt.Click += new System.EventHandler(this.Dsel_SaveFile_bt_Click);
			// 
			// Dsel_CsvForm_dgv
			// 
			this.Dsel_CsvForm_dgv.AllowUserToAddRows = false;
			this.Dsel_CsvForm_dgv.AllowUserToDeleteRows = false;
			this.Dsel_CsvForm_dgv.AllowUserToResizeColumns = false;
			this.Dsel_CsvForm_dgv.AllowUserToResizeRows = false;
			this.Dsel_CsvForm_dgv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.Dsel_CsvForm_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Dsel_CsvForm_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.Dsel_CsvForm_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Dsel_CsvForm_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17});
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Dsel_CsvForm_dgv.DefaultCellStyle = dataGridViewCellStyle7;
			this.Dsel_CsvForm_dgv.Enabled = false;
			this.Dsel_CsvForm_dgv.Location = new System.Drawing.Point(13, 195);
			this.Dsel_CsvForm_dgv.MultiSelect = false;
			this.Dsel_CsvForm_dgv.Name = "Dsel_CsvForm_dgv";
			this.Dsel_CsvForm_dgv.ReadOnly = true;
			this.Dsel_CsvForm_dgv.RowHeadersVisible = false;
			this.Dsel_CsvForm_dgv.RowHeadersWidth = 50;
			this.Dsel_CsvForm_dgv.RowTemplate.Height = 21;
			this.Dsel_CsvForm_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.Dsel_CsvForm_dgv.Size = new System.Drawing.Size(522, 94);
			this.Dsel_CsvForm_dgv.TabIndex = 13;
			this.Dsel_CsvForm_dgv.TabStop = false;
			// 
			// Column5
			// 
			this.Column5.HeaderText = "Number";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 49;
			// 
			// Column6
			// 
			this.Column6.HeaderText = "Vmeas";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column6.Width = 47;
			// 
			// Column7
			// 
			this.Column7.HeaderText = "Imeas";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column7.Width = 47;
			// 
			// Column8
			// 
			this.Column8.HeaderText = "State";
			this.Column8.Name = "Column8";
			this.Column8.ReadOnly = true;
			this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column8.Width = 47;
			// 
			// Column9
			// 
			this.Column9.HeaderText = "CV";
			this.Column9.Name = "Column9";
			this.Column9.ReadOnly = true;
			this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column9.Width = 35;
			// 
			// Column10
			// 
			this.Column10.HeaderText = "CC";
			this.Column10.Name = "Column10";
			this.Column10.ReadOnly = true;
			this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column10.Width = 35;
			// 
			// Column11
			// 
			this.Column11.HeaderText = "VL";
			this.Column11.Name = "Column11";
			this.Column11.ReadOnly = true;
			this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column11.Width = 35;
			// 
			// Column12
			// 
			this.Column12.HeaderText = "CL";
			this.Column12.Name = "Column12";
			this.Column12.ReadOnly = true;
			this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column12.Width = 35;
			// 
			// Column13
			// 
			this.Column13.HeaderText = "PL";
			this.Column13.Name = "Column13";
			this.Column13.ReadOnly = true;
			this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column13.Width = 35;
			// 
			// Column14
			// 
			this.Column14.HeaderText = "OVP";
			this.Column14.Name = "Column14";
			this.Column14.ReadOnly = true;
			this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column14.Width = 38;
			// 
			// Column15
			// 
			this.Column15.HeaderText = "OCP";
			this.Column15.Name = "Column15";
			this.Column15.ReadOnly = true;
			this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column15.Width = 38;
			// 
			// Column16
			// 
			this.Column16.HeaderText = "OTP";
			this.Column16.Name = "Column16";
			this.Column16.ReadOnly = true;
			this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column16.Width = 38;
			// 
			// Column17
			// 
			this.Column17.HeaderText = "SDA";
			this.Column17.Name = "Column17";
			this.Column17.ReadOnly = true;
			this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column17.Width = 38;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.Dsel_HeaderOff_rd);
			this.groupBox7.Controls.Add(this.Dsel_HeaderOn_rd);
			this.groupBox7.ForeColor = System.Drawing.Color.DarkGreen;
			this.groupBox7.Location = new System.Drawing.Point(17, 52);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(70, 118);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "ヘッダー";
			// 
			// Dsel_HeaderOff_rd
			// 
			this.Dsel_HeaderOff_rd.AutoSize = true;
			this.Dsel_HeaderOff_rd.Location = new System.Drawing.Point(11, 93);
			this.Dsel_HeaderOff_rd.Name = "Dsel_HeaderOff_rd";
			this.Dsel_HeaderOff_rd.Size = new System.Drawing.Size(44, 16);
			this.Dsel_HeaderOff_rd.TabIndex = 1;
			this.Dsel_HeaderOff_rd.Text = "無し";
			this.Dsel_HeaderOff_rd.UseVisualStyleBackColor = true;
			this.Dsel_HeaderOff_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_HeaderOn_rd
			// 
			this.Dsel_HeaderOn_rd.AutoSize = true;
			this.Dsel_HeaderOn_rd.Checked = true;
			this.Dsel_HeaderOn_rd.Location = new System.Drawing.Point(11, 21);
			this.Dsel_HeaderOn_rd.Name = "Dsel_HeaderOn_rd";
			this.Dsel_HeaderOn_rd.Size = new System.Drawing.Size(43, 16);
			this.Dsel_HeaderOn_rd.TabIndex = 0;
			this.Dsel_HeaderOn_rd.TabStop = true;
			this.Dsel_HeaderOn_rd.Text = "有り";
			this.Dsel_HeaderOn_rd.UseVisualStyleBackColor = true;
			this.Dsel_HeaderOn_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_StateCase_grp
			// 
			this.Dsel_StateCase_grp.Controls.Add(this.Dsel_StateArm_rd);
			this.Dsel_StateCase_grp.Controls.Add(this.Dsel_StateLimit_rd);
			this.Dsel_StateCase_grp.Controls.Add(this.Dsel_StateMode_rd);
			this.Dsel_StateCase_grp.Controls.Add(this.Dsel_StateOut_rd);
			this.Dsel_StateCase_grp.ForeColor = System.Drawing.Color.DarkGreen;
			this.Dsel_StateCase_grp.Location = new System.Drawing.Point(263, 52);
			this.Dsel_StateCase_grp.Name = "Dsel_StateCase_grp";
			this.Dsel_StateCase_grp.Size = new System.Drawing.Size(85, 118);
			this.Dsel_StateCase_grp.TabIndex = 5;
			this.Dsel_StateCase_grp.TabStop = false;
			this.Dsel_StateCase_grp.Text = "個別追加";
			// 
			// Dsel_StateArm_rd
			// 
			this.Dsel_StateArm_rd.AutoSize = true;
			this.Dsel_StateArm_rd.Location = new System.Drawing.Point(11, 93);
			this.Dsel_StateArm_rd.Name = "Dsel_StateArm_rd";
			this.Dsel_StateArm_rd.Size = new System.Drawing.Size(60, 16);
			this.Dsel_StateArm_rd.TabIndex = 3;
			this.Dsel_StateArm_rd.Text = "アラーム";
			this.Dsel_StateArm_rd.UseVisualStyleBackColor = true;
			this.Dsel_StateArm_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_StateLimit_rd
			// 
			this.Dsel_StateLimit_rd.AutoSize = true;
			this.Dsel_StateLimit_rd.Location = new System.Drawing.Point(11, 69);
			this.Dsel_StateLimit_rd.Name = "Dsel_StateLimit_rd";
			this.Dsel_StateLimit_rd.Size = new System.Drawing.Size(52, 16);
			this.Dsel_StateLimit_rd.TabIndex = 2;
			this.Dsel_StateLimit_rd.Text = "リミット";
			this.Dsel_StateLimit_rd.UseVisualStyleBackColor = true;
			this.Dsel_StateLimit_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_StateMode_rd
			// 
			this.Dsel_StateMode_rd.AutoSize = true;
			this.Dsel_StateMode_rd.Location = new System.Drawing.Point(11, 45);
			this.Dsel_StateMode_rd.Name = "Dsel_StateMode_rd";
			this.Dsel_StateMode_rd.Size = new System.Drawing.Size(51, 16);
			this.Dsel_StateMode_rd.TabIndex = 1;
			this.Dsel_StateMode_rd.Text = "モード";
			this.Dsel_StateMode_rd.UseVisualStyleBackColor = true;
			this.Dsel_StateMode_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_StateOut_rd
			// 
			this.Dsel_StateOut_rd.AutoSize = true;
			this.Dsel_StateOut_rd.Checked = true;
			this.Dsel_StateOut_rd.Location = new System.Drawing.Point(11, 21);
			this.Dsel_StateOut_rd.Name = "Dsel_StateOut_rd";
			this.Dsel_StateOut_rd.Size = new System.Drawing.Size(47, 16);
			this.Dsel_StateOut_rd.TabIndex = 0;
			this.Dsel_StateOut_rd.TabStop = true;
			this.Dsel_StateOut_rd.Text = "出力";
			this.Dsel_StateOut_rd.UseVisualStyleBackColor = true;
			this.Dsel_StateOut_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.Dsel_DataNumZero_rd);
			this.groupBox8.Controls.Add(this.Dsel_DataNumOrg_rd);
			this.groupBox8.ForeColor = System.Drawing.Color.DarkGreen;
			this.groupBox8.Location = new System.Drawing.Point(94, 52);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(85, 118);
			this.groupBox8.TabIndex = 3;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "データ番号";
			// 
			// Dsel_DataNumZero_rd
			// 
			this.Dsel_DataNumZero_rd.AutoSize = true;
			this.Dsel_DataNumZero_rd.Location = new System.Drawing.Point(11, 93);
			this.Dsel_DataNumZero_rd.Name = "Dsel_DataNumZero_rd";
			this.Dsel_DataNumZero_rd.Size = new System.Drawing.Size(69, 16);
			this.Dsel_DataNumZero_rd.TabIndex = 1;
			this.Dsel_DataNumZero_rd.Text = "初期値 0";
			this.Dsel_DataNumZero_rd.UseVisualStyleBackColor = true;
			this.Dsel_DataNumZero_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_DataNumOrg_rd
			// 
			this.Dsel_DataNumOrg_rd.AutoSize = true;
			this.Dsel_DataNumOrg_rd.Checked = true;
			this.Dsel_DataNumOrg_rd.Location = new System.Drawing.Point(11, 21);
			this.Dsel_DataNumOrg_rd.Name = "Dsel_DataNumOrg_rd";
			this.Dsel_DataNumOrg_rd.Size = new System.Drawing.Size(71, 16);
			this.Dsel_DataNumOrg_rd.TabIndex = 0;
			this.Dsel_DataNumOrg_rd.TabStop = true;
			this.Dsel_DataNumOrg_rd.Text = "抽出番号";
			this.Dsel_DataNumOrg_rd.UseVisualStyleBackColor = true;
			this.Dsel_DataNumOrg_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.Dsel_StateOff_rd);
			this.groupBox9.Controls.Add(this.Dsel_StateCase_rd);
			this.groupBox9.Controls.Add(this.Dsel_StateNormal_rd);
			this.groupBox9.ForeColor = System.Drawing.Color.DarkGreen;
			this.groupBox9.Location = new System.Drawing.Point(186, 52);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(70, 118);
			this.groupBox9.TabIndex = 4;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "状態";
			// 
			// Dsel_StateOff_rd
			// 
			this.Dsel_StateOff_rd.AutoSize = true;
			this.Dsel_StateOff_rd.Location = new System.Drawing.Point(11, 93);
			this.Dsel_StateOff_rd.Name = "Dsel_StateOff_rd";
			this.Dsel_StateOff_rd.Size = new System.Drawing.Size(44, 16);
			this.Dsel_StateOff_rd.TabIndex = 2;
			this.Dsel_StateOff_rd.Text = "無し";
			this.Dsel_StateOff_rd.UseVisualStyleBackColor = true;
			this.Dsel_StateOff_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_StateCase_rd
			// 
			this.Dsel_StateCase_rd.AutoSize = true;
			this.Dsel_StateCase_rd.Location = new System.Drawing.Point(11, 57);
			this.Dsel_StateCase_rd.Name = "Dsel_StateCase_rd";
			this.Dsel_StateCase_rd.Size = new System.Drawing.Size(47, 16);
			this.Dsel_StateCase_rd.TabIndex = 1;
			this.Dsel_StateCase_rd.Text = "個別";
			this.Dsel_StateCase_rd.UseVisualStyleBackColor = true;
			this.Dsel_StateCase_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_StateNormal_rd
			// 
			this.Dsel_StateNormal_rd.AutoSize = true;
			this.Dsel_StateNormal_rd.Checked = true;
			this.Dsel_StateNormal_rd.Location = new System.Drawing.Point(11, 21);
			this.Dsel_StateNormal_rd.Name = "Dsel_StateNormal_rd";
			this.Dsel_StateNormal_rd.Size = new System.Drawing.Size(47, 16);
			this.Dsel_StateNormal_rd.TabIndex = 0;
			this.Dsel_StateNormal_rd.TabStop = true;
			this.Dsel_StateNormal_rd.Text = "標準";
			this.Dsel_StateNormal_rd.UseVisualStyleBackColor = true;
			this.Dsel_StateNormal_rd.CheckedChanged += new System.EventHandler(this.Dsel_Select_rd_CheckedChanged);
			// 
			// Dsel_FileNum_lbl
			// 
			this.Dsel_FileNum_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Dsel_FileNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dsel_FileNum_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Dsel_FileNum_lbl.Location = new System.Drawing.Point(97, 84);
			this.Dsel_FileNum_lbl.Name = "Dsel_FileNum_lbl";
			this.Dsel_FileNum_lbl.Size = new System.Drawing.Size(80, 19);
			this.Dsel_FileNum_lbl.TabIndex = 5;
			this.Dsel_FileNum_lbl.Text = "0";
			this.Dsel_FileNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ForeColor = System.Drawing.Color.Blue;
			this.label27.Location = new System.Drawing.Point(10, 87);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(63, 12);
			this.label27.TabIndex = 4;
			this.label27.Text = "ファイル総数";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.ForeColor = System.Drawing.Color.Blue;
			this.label25.Location = new System.Drawing.Point(10, 120);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(63, 12);
			this.label25.TabIndex = 6;
			this.label25.Text = "先頭ファイル";
			// 
			// Dsel_StartFile_num
			// 
			this.Dsel_StartFile_num.Location = new System.Drawing.Point(97, 117);
			this.Dsel_StartFile_num.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.Dsel_StartFile_num.Name = "Dsel_StartFile_num";
			this.Dsel_StartFile_num.Size = new System.Drawing.Size(80, 19);
			this.Dsel_StartFile_num.TabIndex = 7;
			this.Dsel_StartFile_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Dsel_SaveFolder_txt
			// 
			this.Dsel_SaveFolder_txt.AllowDrop = true;
			this.Dsel_SaveFolder_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Dsel_SaveFolder_txt.Location = new System.Drawing.Point(120, 12);
			this.Dsel_SaveFolder_txt.MaxLength = 256;
			this.Dsel_SaveFolder_txt.Name = "Dsel_SaveFolder_txt";
			this.Dsel_SaveFolder_txt.Size = new System.Drawing.Size(870, 19);
			this.Dsel_SaveFolder_txt.TabIndex = 1;
			this.Dsel_SaveFolder_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
			this.Dsel_SaveFolder_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Dsel_SaveFolder_bt
			// 
			this.Dsel_SaveFolder_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.Dsel_SaveFolder_bt.Location = new System.Drawing.Point(12, 7);
			this.Dsel_SaveFolder_bt.Name = "Dsel_SaveFolder_bt";
			this.Dsel_SaveFolder_bt.Size = new System.Drawing.Size(97, 29);
			this.Dsel_SaveFolder_bt.TabIndex = 0;
			this.Dsel_SaveFolder_bt.Text = "保存フォルダ";
			this.Dsel_SaveFolder_bt.UseVisualStyleBackColor = true;
			this.Dsel_SaveFolder_bt.Click += new System.EventHandler(this.Dsel_SaveFolder_bt_Click);
			// 
			// Dsel_SamplingInterval_num
			// 
			this.Dsel_SamplingInterval_num.Location = new System.Drawing.Point(97, 183);
			this.Dsel_SamplingInterval_num.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.Dsel_SamplingInterval_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Dsel_SamplingInterval_num.Name = "Dsel_SamplingInterval_num";
			this.Dsel_SamplingInterval_num.Size = new System.Drawing.Size(80, 19);
			this.Dsel_SamplingInterval_num.TabIndex = 11;
			this.Dsel_SamplingInterval_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Dsel_SamplingInterval_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.Blue;
			this.label19.Location = new System.Drawing.Point(10, 186);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(53, 12);
			this.label19.TabIndex = 10;
			this.label19.Text = "抽出間隔";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.Color.Blue;
			this.label18.Location = new System.Drawing.Point(10, 153);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(81, 12);
			this.label18.TabIndex = 8;
			this.label18.Text = "開始データ番号";
			// 
			// Dsel_StartNum_num
			// 
			this.Dsel_StartNum_num.Location = new System.Drawing.Point(97, 150);
			this.Dsel_StartNum_num.Maximum = new decimal(new int[] {
            199999999,
            0,
            0,
            0});
			this.Dsel_StartNum_num.Name = "Dsel_StartNum_num";
			this.Dsel_StartNum_num.Size = new System.Drawing.Size(80, 19);
			this.Dsel_StartNum_num.TabIndex = 9;
			this.Dsel_StartNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Dsel_DataFile_lbl
			// 
			this.Dsel_DataFile_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Dsel_DataFile_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dsel_DataFile_lbl.ForeColor = System.Drawing.Color.Red;
			this.Dsel_DataFile_lbl.Location = new System.Drawing.Point(97, 45);
			this.Dsel_DataFile_lbl.Name = "Dsel_DataFile_lbl";
			this.Dsel_DataFile_lbl.Size = new System.Drawing.Size(178, 19);
			this.Dsel_DataFile_lbl.TabIndex = 3;
			this.Dsel_DataFile_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.ForeColor = System.Drawing.Color.Blue;
			this.label15.Location = new System.Drawing.Point(10, 48);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(79, 12);
			this.label15.TabIndex = 2;
			this.label15.Text = "データファイル名";
			// 
			// Dsel_DataList_dgv
			// 
			this.Dsel_DataList_dgv.AllowUserToAddRows = false;
			this.Dsel_DataList_dgv.AllowUserToDeleteRows = false;
			this.Dsel_DataList_dgv.AllowUserToResizeColumns = false;
			this.Dsel_DataList_dgv.AllowUserToResizeRows = false;
			this.Dsel_DataList_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.Dsel_DataList_dgv.BackgroundColor = System.Drawing.Color.White;
			this.Dsel_DataList_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Dsel_DataList_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.Dsel_DataList_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Dsel_DataList_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Column4});
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Dsel_DataList_dgv.DefaultCellStyle = dataGridViewCellStyle10;
			this.Dsel_DataList_dgv.Location = new System.Drawing.Point(571, 84);
			this.Dsel_DataList_dgv.Name = "Dsel_DataList_dgv";
			this.Dsel_DataList_dgv.ReadOnly = true;
			this.Dsel_DataList_dgv.RowHeadersWidth = 25;
			this.Dsel_DataList_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.Dsel_DataList_dgv.RowTemplate.Height = 21;
			this.Dsel_DataList_dgv.Size = new System.Drawing.Size(415, 443);
			this.Dsel_DataList_dgv.TabIndex = 24;
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
			this.dataGridViewTextBoxColumn1.HeaderText = "番号";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn1.Width = 80;
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
			this.dataGridViewTextBoxColumn2.HeaderText = "電圧 [V]";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn2.Width = 90;
			// 
			// dataGridViewTextBoxColumn3
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle14;
			this.dataGridViewTextBoxColumn3.HeaderText = "電流 [A]";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn3.Width = 90;
			// 
			// Column4
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column4.DefaultCellStyle = dataGridViewCellStyle9;
			this.Column4.HeaderText = "出力(0:Off, 1:On)";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 105;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(12, 6);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(110, 25);
			this.pictureBox2.TabIndex = 13;
			this.pictureBox2.TabStop = false;
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// VersionMsg_lbl
			// 
			this.VersionMsg_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VersionMsg_lbl.ForeColor = System.Drawing.Color.RoyalBlue;
			this.VersionMsg_lbl.Location = new System.Drawing.Point(821, 8);
			this.VersionMsg_lbl.Name = "VersionMsg_lbl";
			this.VersionMsg_lbl.Size = new System.Drawing.Size(58, 20);
			this.VersionMsg_lbl.TabIndex = 6;
			this.VersionMsg_lbl.Text = "Version";
			this.VersionMsg_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.VersionMsg_lbl.MouseEnter += new System.EventHandler(this.VersionMsg_lbl_MouseEnter);
			this.VersionMsg_lbl.MouseLeave += new System.EventHandler(this.VersionMsg_lbl_MouseLeave);
			// 
			// VersionNumber_lbl
			// 
			this.VersionNumber_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VersionNumber_lbl.ForeColor = System.Drawing.Color.Blue;
			this.VersionNumber_lbl.Location = new System.Drawing.Point(882, 8);
			this.VersionNumber_lbl.Name = "VersionNumber_lbl";
			this.VersionNumber_lbl.Size = new System.Drawing.Size(45, 20);
			this.VersionNumber_lbl.TabIndex = 7;
			this.VersionNumber_lbl.Text = "1.03";
			this.VersionNumber_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.VersionNumber_lbl.Visible = false;
			// 
			// Debug_DrawTime_lbl
			// 
			this.Debug_DrawTime_lbl.AutoSize = true;
			this.Debug_DrawTime_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Debug_DrawTime_lbl.Location = new System.Drawing.Point(679, 12);
			this.Debug_DrawTime_lbl.Name = "Debug_DrawTime_lbl";
			this.Debug_DrawTime_lbl.Size = new System.Drawing.Size(59, 12);
			this.Debug_DrawTime_lbl.TabIndex = 10;
			this.Debug_DrawTime_lbl.Text = "Drow: 0mS";
			this.Debug_DrawTime_lbl.Visible = false;
			// 
			// OnlyWaveformButton_chk
			// 
			this.OnlyWaveformButton_chk.AutoSize = true;
			this.OnlyWaveformButton_chk.Checked = true;
			this.OnlyWaveformButton_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.OnlyWaveformButton_chk.ForeColor = System.Drawing.Color.Red;
			this.OnlyWaveformButton_chk.Location = new System.Drawing.Point(583, 10);
			this.OnlyWaveformButton_chk.Name = "OnlyWaveformButton_chk";
			this.OnlyWaveformButton_chk.Size = new System.Drawing.Size(96, 16);
			this.OnlyWaveformButton_chk.TabIndex = 5;
			this.OnlyWaveformButton_chk.Text = "自動波形描画";
			this.OnlyWaveformButton_chk.UseVisualStyleBackColor = true;
			// 
			// Draw_WaveViewCont_pbr
			// 
			this.Draw_WaveViewCont_pbr.Location = new System.Drawing.Point(513, 12);
			this.Draw_WaveViewCont_pbr.MarqueeAnimationSpeed = 0;
			this.Draw_WaveViewCont_pbr.Maximum = 40;
			this.Draw_WaveViewCont_pbr.Name = "Draw_WaveViewCont_pbr";
			this.Draw_WaveViewCont_pbr.Size = new System.Drawing.Size(45, 12);
			this.Draw_WaveViewCont_pbr.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.Draw_WaveViewCont_pbr.TabIndex = 4;
			// 
			// File_LoadCont_pbr
			// 
			this.File_LoadCont_pbr.Location = new System.Drawing.Point(208, 12);
			this.File_LoadCont_pbr.MarqueeAnimationSpeed = 0;
			this.File_LoadCont_pbr.Maximum = 1000000;
			this.File_LoadCont_pbr.Name = "File_LoadCont_pbr";
			this.File_LoadCont_pbr.Size = new System.Drawing.Size(200, 12);
			this.File_LoadCont_pbr.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.File_LoadCont_pbr.TabIndex = 2;
			// 
			// File_LoadCont_lbl
			// 
			this.File_LoadCont_lbl.AutoSize = true;
			this.File_LoadCont_lbl.BackColor = System.Drawing.SystemColors.Control;
			this.File_LoadCont_lbl.ForeColor = System.Drawing.Color.Blue;
			this.File_LoadCont_lbl.Location = new System.Drawing.Point(142, 12);
			this.File_LoadCont_lbl.Name = "File_LoadCont_lbl";
			this.File_LoadCont_lbl.Size = new System.Drawing.Size(63, 12);
			this.File_LoadCont_lbl.TabIndex = 1;
			this.File_LoadCont_lbl.Text = "ファイル読込";
			// 
			// Draw_WaveViewCont_lbl
			// 
			this.Draw_WaveViewCont_lbl.AutoSize = true;
			this.Draw_WaveViewCont_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Draw_WaveViewCont_lbl.Location = new System.Drawing.Point(433, 12);
			this.Draw_WaveViewCont_lbl.Name = "Draw_WaveViewCont_lbl";
			this.Draw_WaveViewCont_lbl.Size = new System.Drawing.Size(77, 12);
			this.Draw_WaveViewCont_lbl.TabIndex = 3;
			this.Draw_WaveViewCont_lbl.Text = "波形描画処理";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1034, 607);
			this.Controls.Add(this.File_LoadCont_pbr);
			this.Controls.Add(this.EndApplication_bt);
			this.Controls.Add(this.OnlyWaveformButton_chk);
			this.Controls.Add(this.VersionNumber_lbl);
			this.Controls.Add(this.Draw_WaveViewCont_pbr);
			this.Controls.Add(this.VersionMsg_lbl);
			this.Controls.Add(this.File_LoadCont_lbl);
			this.Controls.Add(this.Draw_WaveViewCont_lbl);
			this.Controls.Add(this.Debug_DrawTime_lbl);
			this.Controls.Add(this.Debug_chk);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "ElreTec";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.Fsel_RangeDate_grp.ResumeLayout(false);
			this.Fsel_RangeDate_grp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Fsel_DataFile_dgv)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.Wsel_DataFile_grp.ResumeLayout(false);
			this.Wsel_DataFile_grp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Wsel_ReadFile_num)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Wsel_StartFile_num)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GraphView_pbx)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_ListSamplNum_num)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_SamplingNum_num)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_CsvForm_dgv)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.Dsel_StateCase_grp.ResumeLayout(false);
			this.Dsel_StateCase_grp.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_StartFile_num)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_SamplingInterval_num)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_StartNum_num)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dsel_DataList_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
