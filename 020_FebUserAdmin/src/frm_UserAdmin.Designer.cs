using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebUtil;
using System.Drawing;
using SolmeRa;
using MelmeVik;
using FebGui;
using TalmeRa;
using FebUserAdmin.Properties;
using FebGui.WinForms;

namespace FebUserAdmin
{
    public partial class frm_UserAdmin : FebDokBaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("01234567890123456789012345678901234567890123456789");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_UserAdmin));
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Warning = new System.Windows.Forms.TextBox();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lbl_NumLocUsers = new System.Windows.Forms.Label();
            this.lbl_NumLocUsers_txt = new System.Windows.Forms.Label();
            this.lbl_NumLicens = new System.Windows.Forms.Label();
            this.lbl_NumLicens_txt = new System.Windows.Forms.Label();
            this.lbl_NumDep = new System.Windows.Forms.Label();
            this.lbl_NumDep_txt = new System.Windows.Forms.Label();
            this.lbl_NumUsers = new System.Windows.Forms.Label();
            this.lbl_NumUsers_txt = new System.Windows.Forms.Label();
            this.img_Com_Lanmebex_logo = new System.Windows.Forms.PictureBox();
            this.img_Com_Rentevia_logo = new System.Windows.Forms.PictureBox();
            this.img_Com_Torletra_logo = new System.Windows.Forms.PictureBox();
            this.pnl_Centre = new System.Windows.Forms.Panel();
            this.pnl_Left = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.popUpMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popUpMenu1_NewUserFromUsr = new System.Windows.Forms.ToolStripMenuItem();
            this.popUpMenu1_NewUserFromDep = new System.Windows.Forms.ToolStripMenuItem();
            this.popUpMenu1_NewUserFromCmp = new System.Windows.Forms.ToolStripMenuItem();
            this.popUpMenu1_AdjustUser = new System.Windows.Forms.ToolStripMenuItem();
            this.popUpMenu1_DeleteUser = new System.Windows.Forms.ToolStripMenuItem();
            this.popUpMenu1_AdjustDepartment = new System.Windows.Forms.ToolStripMenuItem();
            this.popUpMenu1_ViewUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Right = new System.Windows.Forms.Panel();
            this.tab_Right = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Com_ImpEarthNet = new System.Windows.Forms.Label();
            this.pic_Com_GenCmplt = new System.Windows.Forms.PictureBox();
            this.txt_Com_PostalCodeName = new System.Windows.Forms.TextBox();
            this.lbl_Com_Ifc = new System.Windows.Forms.Label();
            this.btn_Com_Cancel = new System.Windows.Forms.Button();
            this.pic_Com_ImpEarthNet = new System.Windows.Forms.PictureBox();
            this.lbl_Com_Company_txt = new System.Windows.Forms.Label();
            this.pic_Com_Ifc = new System.Windows.Forms.PictureBox();
            this.pic_Com_Lan_Eng = new System.Windows.Forms.PictureBox();
            this.lbl_Com_GenCmplt = new System.Windows.Forms.Label();
            this.pic_Com_Lan_Fin = new System.Windows.Forms.PictureBox();
            this.pic_Com_Dim_Swe = new System.Windows.Forms.PictureBox();
            this.pic_Com_Dim_Dan = new System.Windows.Forms.PictureBox();
            this.pic_Com_Dim_Fin = new System.Windows.Forms.PictureBox();
            this.pic_Com_Dim_Eng = new System.Windows.Forms.PictureBox();
            this.pic_Com_Lan_Nor = new System.Windows.Forms.PictureBox();
            this.pic_Com_Lan_Swe = new System.Windows.Forms.PictureBox();
            this.pic_Com_Lan_Dan = new System.Windows.Forms.PictureBox();
            this.pic_Com_Dim_Nor = new System.Windows.Forms.PictureBox();
            this.btn_Com_Adjust = new System.Windows.Forms.Button();
            this.txt_Com_Web = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_English = new System.Windows.Forms.Label();
            this.lbl_Finnish = new System.Windows.Forms.Label();
            this.lbl_Danish = new System.Windows.Forms.Label();
            this.lbl_Swedish = new System.Windows.Forms.Label();
            this.lbl_Norwegian = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lbl_Com_Language = new System.Windows.Forms.Label();
            this.lbl_Com_Dim = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_Com_OrgNo = new System.Windows.Forms.TextBox();
            this.txt_Com_DsbNo = new System.Windows.Forms.TextBox();
            this.txt_Com_EMail = new System.Windows.Forms.TextBox();
            this.txt_Com_Mobile = new System.Windows.Forms.TextBox();
            this.txt_Com_Fax = new System.Windows.Forms.TextBox();
            this.txt_Com_Phone = new System.Windows.Forms.TextBox();
            this.txt_Com_Contry = new System.Windows.Forms.TextBox();
            this.txt_Com_PostalCode = new System.Windows.Forms.TextBox();
            this.txt_Com_PostBox = new System.Windows.Forms.TextBox();
            this.txt_Com_Adress = new System.Windows.Forms.TextBox();
            this.txt_Com_Department = new System.Windows.Forms.TextBox();
            this.lbl_Com_Phone = new System.Windows.Forms.Label();
            this.lbl_Com_Fax = new System.Windows.Forms.Label();
            this.lbl_Com_Mobile = new System.Windows.Forms.Label();
            this.lbl_Com_EMail = new System.Windows.Forms.Label();
            this.lbl_Com_OrgNo = new System.Windows.Forms.Label();
            this.lbl_Com_DsbNo = new System.Windows.Forms.Label();
            this.lbl_Com_Contry = new System.Windows.Forms.Label();
            this.lbl_Com_PostNo = new System.Windows.Forms.Label();
            this.lbl_Com_PostBox = new System.Windows.Forms.Label();
            this.lbl_Com_Adress = new System.Windows.Forms.Label();
            this.lbl_Com_Department = new System.Windows.Forms.Label();
            this.lbl_Com_Company = new System.Windows.Forms.Label();
            this.btn_Com_EMail = new System.Windows.Forms.Button();
            this.btn_Com_NewUser = new System.Windows.Forms.Button();
            this.btn_Com_Save = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txt_Dep_Company = new System.Windows.Forms.TextBox();
            this.txt_Dep_PostalCodeName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_Dep_OrgNo = new System.Windows.Forms.TextBox();
            this.txt_Dep_DsbNo = new System.Windows.Forms.TextBox();
            this.txt_Dep_EMail = new System.Windows.Forms.TextBox();
            this.txt_Dep_Mobile = new System.Windows.Forms.TextBox();
            this.txt_Dep_Fax = new System.Windows.Forms.TextBox();
            this.txt_Dep_Phone = new System.Windows.Forms.TextBox();
            this.txt_Dep_Contry = new System.Windows.Forms.TextBox();
            this.txt_Dep_PostalCode = new System.Windows.Forms.TextBox();
            this.txt_Dep_PostBox = new System.Windows.Forms.TextBox();
            this.txt_Dep_Adress = new System.Windows.Forms.TextBox();
            this.txt_Dep_Department = new System.Windows.Forms.TextBox();
            this.lbl_Dep_Phone = new System.Windows.Forms.Label();
            this.lbl_Dep_Fax = new System.Windows.Forms.Label();
            this.lbl_Dep_Mobile = new System.Windows.Forms.Label();
            this.lbl_Dep_EMail = new System.Windows.Forms.Label();
            this.lbl_Dep_OrgNo = new System.Windows.Forms.Label();
            this.lbl_Dep_DsbNo = new System.Windows.Forms.Label();
            this.lbl_Dep_Contry = new System.Windows.Forms.Label();
            this.lbl_Dep_PostNo = new System.Windows.Forms.Label();
            this.lbl_Dep_PostBox = new System.Windows.Forms.Label();
            this.lbl_Dep_Adress = new System.Windows.Forms.Label();
            this.lbl_Dep_Department = new System.Windows.Forms.Label();
            this.lbl_Dep_Company = new System.Windows.Forms.Label();
            this.btn_Dep_Del = new System.Windows.Forms.Button();
            this.btn_Dep_Adjust = new System.Windows.Forms.Button();
            this.btn_Dep_Save = new System.Windows.Forms.Button();
            this.btn_Dep_Cancel = new System.Windows.Forms.Button();
            this.btn_Dep_Email = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_Dep_NewUser = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txt_Usr_PassWord = new System.Windows.Forms.TextBox();
            this.lbl_Usr_PassWord = new System.Windows.Forms.Label();
            this.lbl_Usr_PassWord_Man = new System.Windows.Forms.Label();
            this.lbl_Usr_UserID_Man = new System.Windows.Forms.Label();
            this.lbl_Usr_EMail_Man = new System.Windows.Forms.Label();
            this.lbl_Usr_Mobile_Man = new System.Windows.Forms.Label();
            this.lbl_Usr_Section_Man = new System.Windows.Forms.Label();
            this.lbl_Usr_Name_Man = new System.Windows.Forms.Label();
            this.lbl_Usr_NewUser = new System.Windows.Forms.Label();
            this.chk_Usr_MayInstallLoc = new System.Windows.Forms.CheckBox();
            this.chk_Usr_MaySendMsg = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lbl_Usr_Dep_Txt = new System.Windows.Forms.Label();
            this.txt_Usr_EMail = new System.Windows.Forms.TextBox();
            this.txt_Usr_Mobile = new System.Windows.Forms.TextBox();
            this.txt_Usr_UserID = new System.Windows.Forms.TextBox();
            this.txt_Usr_Section = new System.Windows.Forms.TextBox();
            this.txt_Usr_Name = new System.Windows.Forms.TextBox();
            this.lbl_Usr_Mobile = new System.Windows.Forms.Label();
            this.lbl_Usr_EMail = new System.Windows.Forms.Label();
            this.lbl_Usr_UserID = new System.Windows.Forms.Label();
            this.lbl_Usr_Section = new System.Windows.Forms.Label();
            this.lbl_Usr_Name = new System.Windows.Forms.Label();
            this.lbl_Usr_Dep = new System.Windows.Forms.Label();
            this.lbl_Usr_Company_txt = new System.Windows.Forms.Label();
            this.lbl_Usr_Company = new System.Windows.Forms.Label();
            this.btn_Usr_Del = new System.Windows.Forms.Button();
            this.btn_Usr_Adjust = new System.Windows.Forms.Button();
            this.btn_Usr_Save = new System.Windows.Forms.Button();
            this.btn_Usr_Cancel = new System.Windows.Forms.Button();
            this.btn_Usr_Email = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_Usr_NewUser = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.iml_CheckUncheck = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Top.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_Com_Lanmebex_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_Com_Rentevia_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_Com_Torletra_logo)).BeginInit();
            this.pnl_Centre.SuspendLayout();
            this.pnl_Left.SuspendLayout();
            this.popUpMenu1.SuspendLayout();
            this.pnl_Right.SuspendLayout();
            this.tab_Right.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_GenCmplt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_ImpEarthNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Ifc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Eng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Swe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Dan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Eng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Nor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Swe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Dan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Nor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.SystemColors.Window;
            this.pnl_Top.Controls.Add(this.btn_Search);
            this.pnl_Top.Controls.Add(this.txt_Search);
            this.pnl_Top.Controls.Add(this.label5);
            this.pnl_Top.Controls.Add(this.txt_Warning);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(863, 44);
            this.pnl_Top.TabIndex = 1;
            // 
            // btn_Search
            // 
            this.btn_Search.Image = global::FebUserAdmin.Properties.Resources.search1;
            this.btn_Search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Search.Location = new System.Drawing.Point(205, 13);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(25, 25);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.TabStop = false;
            this.toolTip1.SetToolTip(this.btn_Search, "Search");
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(42, 16);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(157, 20);
            this.txt_Search.TabIndex = 1;
            this.txt_Search.TabStop = false;
            this.txt_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Search_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(3, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Search";
            this.label5.UseMnemonic = false;
            // 
            // txt_Warning
            // 
            this.txt_Warning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Warning.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Warning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Warning.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Warning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_Warning.ForeColor = System.Drawing.Color.Red;
            this.txt_Warning.Location = new System.Drawing.Point(435, 0);
            this.txt_Warning.Multiline = true;
            this.txt_Warning.Name = "txt_Warning";
            this.txt_Warning.ReadOnly = true;
            this.txt_Warning.Size = new System.Drawing.Size(416, 44);
            this.txt_Warning.TabIndex = 3;
            this.txt_Warning.TabStop = false;
            this.txt_Warning.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.SystemColors.Window;
            this.pnl_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Bottom.Controls.Add(this.btnClose);
            this.pnl_Bottom.Controls.Add(this.lbl_NumLocUsers);
            this.pnl_Bottom.Controls.Add(this.lbl_NumLocUsers_txt);
            this.pnl_Bottom.Controls.Add(this.lbl_NumLicens);
            this.pnl_Bottom.Controls.Add(this.lbl_NumLicens_txt);
            this.pnl_Bottom.Controls.Add(this.lbl_NumDep);
            this.pnl_Bottom.Controls.Add(this.lbl_NumDep_txt);
            this.pnl_Bottom.Controls.Add(this.lbl_NumUsers);
            this.pnl_Bottom.Controls.Add(this.lbl_NumUsers_txt);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 545);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(863, 44);
            this.pnl_Bottom.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::FebUserAdmin.Properties.Resources.exit;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(738, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnClose, "End user administration and continue with Febdok");
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbl_NumLocUsers
            // 
            this.lbl_NumLocUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumLocUsers.AutoSize = true;
            this.lbl_NumLocUsers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumLocUsers.Location = new System.Drawing.Point(375, 23);
            this.lbl_NumLocUsers.Name = "lbl_NumLocUsers";
            this.lbl_NumLocUsers.Size = new System.Drawing.Size(64, 13);
            this.lbl_NumLocUsers.TabIndex = 77;
            this.lbl_NumLocUsers.Text = "Local users:";
            this.lbl_NumLocUsers.UseMnemonic = false;
            // 
            // lbl_NumLocUsers_txt
            // 
            this.lbl_NumLocUsers_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumLocUsers_txt.AutoSize = true;
            this.lbl_NumLocUsers_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_NumLocUsers_txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumLocUsers_txt.Location = new System.Drawing.Point(477, 23);
            this.lbl_NumLocUsers_txt.Name = "lbl_NumLocUsers_txt";
            this.lbl_NumLocUsers_txt.Size = new System.Drawing.Size(19, 13);
            this.lbl_NumLocUsers_txt.TabIndex = 78;
            this.lbl_NumLocUsers_txt.Text = "45";
            // 
            // lbl_NumLicens
            // 
            this.lbl_NumLicens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumLicens.AutoSize = true;
            this.lbl_NumLicens.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumLicens.Location = new System.Drawing.Point(531, 8);
            this.lbl_NumLicens.Name = "lbl_NumLicens";
            this.lbl_NumLicens.Size = new System.Drawing.Size(97, 13);
            this.lbl_NumLicens.TabIndex = 79;
            this.lbl_NumLicens.Text = "User access rights:";
            this.lbl_NumLicens.UseMnemonic = false;
            // 
            // lbl_NumLicens_txt
            // 
            this.lbl_NumLicens_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumLicens_txt.AutoSize = true;
            this.lbl_NumLicens_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_NumLicens_txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumLicens_txt.Location = new System.Drawing.Point(683, 8);
            this.lbl_NumLicens_txt.Name = "lbl_NumLicens_txt";
            this.lbl_NumLicens_txt.Size = new System.Drawing.Size(19, 13);
            this.lbl_NumLicens_txt.TabIndex = 80;
            this.lbl_NumLicens_txt.Text = "37";
            // 
            // lbl_NumDep
            // 
            this.lbl_NumDep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumDep.AutoSize = true;
            this.lbl_NumDep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumDep.Location = new System.Drawing.Point(375, 8);
            this.lbl_NumDep.Name = "lbl_NumDep";
            this.lbl_NumDep.Size = new System.Drawing.Size(70, 13);
            this.lbl_NumDep.TabIndex = 47;
            this.lbl_NumDep.Text = "Departments:";
            this.lbl_NumDep.UseMnemonic = false;
            // 
            // lbl_NumDep_txt
            // 
            this.lbl_NumDep_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumDep_txt.AutoSize = true;
            this.lbl_NumDep_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_NumDep_txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumDep_txt.Location = new System.Drawing.Point(477, 8);
            this.lbl_NumDep_txt.Name = "lbl_NumDep_txt";
            this.lbl_NumDep_txt.Size = new System.Drawing.Size(19, 13);
            this.lbl_NumDep_txt.TabIndex = 49;
            this.lbl_NumDep_txt.Text = "12";
            this.toolTip1.SetToolTip(this.lbl_NumDep_txt, "Reg.No. DSB");
            // 
            // lbl_NumUsers
            // 
            this.lbl_NumUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumUsers.AutoSize = true;
            this.lbl_NumUsers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumUsers.Location = new System.Drawing.Point(531, 23);
            this.lbl_NumUsers.Name = "lbl_NumUsers";
            this.lbl_NumUsers.Size = new System.Drawing.Size(62, 13);
            this.lbl_NumUsers.TabIndex = 46;
            this.lbl_NumUsers.Text = "Total users:";
            this.lbl_NumUsers.UseMnemonic = false;
            // 
            // lbl_NumUsers_txt
            // 
            this.lbl_NumUsers_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NumUsers_txt.AutoSize = true;
            this.lbl_NumUsers_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_NumUsers_txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NumUsers_txt.Location = new System.Drawing.Point(683, 23);
            this.lbl_NumUsers_txt.Name = "lbl_NumUsers_txt";
            this.lbl_NumUsers_txt.Size = new System.Drawing.Size(19, 13);
            this.lbl_NumUsers_txt.TabIndex = 48;
            this.lbl_NumUsers_txt.Text = "45";
            // 
            // img_Com_Lanmebex_logo
            // 
            this.img_Com_Lanmebex_logo.Image = global::FebUserAdmin.Properties.Resources.Lanmebex_Logo;
            this.img_Com_Lanmebex_logo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.img_Com_Lanmebex_logo.Location = new System.Drawing.Point(234, 363);
            this.img_Com_Lanmebex_logo.Name = "img_Com_Lanmebex_logo";
            this.img_Com_Lanmebex_logo.Size = new System.Drawing.Size(100, 31);
            this.img_Com_Lanmebex_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.img_Com_Lanmebex_logo.TabIndex = 82;
            this.img_Com_Lanmebex_logo.TabStop = false;
            this.img_Com_Lanmebex_logo.Visible = false;
            // 
            // img_Com_Rentevia_logo
            // 
            this.img_Com_Rentevia_logo.Image = global::FebUserAdmin.Properties.Resources.RENTEVIA_Logo;
            this.img_Com_Rentevia_logo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.img_Com_Rentevia_logo.Location = new System.Drawing.Point(234, 318);
            this.img_Com_Rentevia_logo.Name = "img_Com_Rentevia_logo";
            this.img_Com_Rentevia_logo.Size = new System.Drawing.Size(100, 44);
            this.img_Com_Rentevia_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_Com_Rentevia_logo.TabIndex = 81;
            this.img_Com_Rentevia_logo.TabStop = false;
            this.img_Com_Rentevia_logo.Visible = false;
            // 
            // img_Com_Torletra_logo
            // 
            this.img_Com_Torletra_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.img_Com_Torletra_logo.Image = global::FebUserAdmin.Properties.Resources.TORLETRA_Member;
            this.img_Com_Torletra_logo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.img_Com_Torletra_logo.Location = new System.Drawing.Point(244, 318);
            this.img_Com_Torletra_logo.Name = "img_Com_Torletra_logo";
            this.img_Com_Torletra_logo.Size = new System.Drawing.Size(71, 107);
            this.img_Com_Torletra_logo.TabIndex = 122;
            this.img_Com_Torletra_logo.TabStop = false;
            this.img_Com_Torletra_logo.Visible = false;
            // 
            // pnl_Centre
            // 
            this.pnl_Centre.Controls.Add(this.pnl_Left);
            this.pnl_Centre.Controls.Add(this.pnl_Right);
            this.pnl_Centre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Centre.Location = new System.Drawing.Point(0, 44);
            this.pnl_Centre.Name = "pnl_Centre";
            this.pnl_Centre.Size = new System.Drawing.Size(863, 501);
            this.pnl_Centre.TabIndex = 3;
            // 
            // pnl_Left
            // 
            this.pnl_Left.AutoScroll = true;
            this.pnl_Left.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Left.Controls.Add(this.treeView1);
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Left.Location = new System.Drawing.Point(0, 0);
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Size = new System.Drawing.Size(352, 501);
            this.pnl_Left.TabIndex = 3;
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ContextMenuStrip = this.popUpMenu1;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.HotTracking = true;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node0";
            treeNode1.Text = "01234567890123456789012345678901234567890123456789";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(348, 497);
            this.treeView1.TabIndex = 0;
            this.treeView1.TabStop = false;
            this.toolTip1.SetToolTip(this.treeView1, "Select the group, department or user");
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // popUpMenu1
            // 
            this.popUpMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popUpMenu1_NewUserFromUsr,
            this.popUpMenu1_NewUserFromDep,
            this.popUpMenu1_NewUserFromCmp,
            this.popUpMenu1_AdjustUser,
            this.popUpMenu1_DeleteUser,
            this.popUpMenu1_AdjustDepartment,
            this.popUpMenu1_ViewUsers});
            this.popUpMenu1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.popUpMenu1.Name = "popUpMenu1";
            this.popUpMenu1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.popUpMenu1.Size = new System.Drawing.Size(207, 158);
            // 
            // popUpMenu1_NewUserFromUsr
            // 
            this.popUpMenu1_NewUserFromUsr.Image = global::FebUserAdmin.Properties.Resources.user_add1;
            this.popUpMenu1_NewUserFromUsr.Name = "popUpMenu1_NewUserFromUsr";
            this.popUpMenu1_NewUserFromUsr.Size = new System.Drawing.Size(206, 22);
            this.popUpMenu1_NewUserFromUsr.Text = "New user";
            this.popUpMenu1_NewUserFromUsr.Click += new System.EventHandler(this.btn_Usr_NewUser_Click);
            // 
            // popUpMenu1_NewUserFromDep
            // 
            this.popUpMenu1_NewUserFromDep.Image = global::FebUserAdmin.Properties.Resources.user_add1;
            this.popUpMenu1_NewUserFromDep.Name = "popUpMenu1_NewUserFromDep";
            this.popUpMenu1_NewUserFromDep.Size = new System.Drawing.Size(206, 22);
            this.popUpMenu1_NewUserFromDep.Text = "New user";
            this.popUpMenu1_NewUserFromDep.Click += new System.EventHandler(this.btn_Dep_NewUser_Click);
            // 
            // popUpMenu1_NewUserFromCmp
            // 
            this.popUpMenu1_NewUserFromCmp.Image = global::FebUserAdmin.Properties.Resources.user_add1;
            this.popUpMenu1_NewUserFromCmp.Name = "popUpMenu1_NewUserFromCmp";
            this.popUpMenu1_NewUserFromCmp.Size = new System.Drawing.Size(206, 22);
            this.popUpMenu1_NewUserFromCmp.Text = "New user";
            this.popUpMenu1_NewUserFromCmp.Click += new System.EventHandler(this.btn_Com_NewUser_Click);
            // 
            // popUpMenu1_AdjustUser
            // 
            this.popUpMenu1_AdjustUser.Image = global::FebUserAdmin.Properties.Resources.user_edit1;
            this.popUpMenu1_AdjustUser.Name = "popUpMenu1_AdjustUser";
            this.popUpMenu1_AdjustUser.Size = new System.Drawing.Size(206, 22);
            this.popUpMenu1_AdjustUser.Text = "Change user data";
            this.popUpMenu1_AdjustUser.Click += new System.EventHandler(this.btn_Usr_Adjust_Click);
            // 
            // popUpMenu1_DeleteUser
            // 
            this.popUpMenu1_DeleteUser.Image = global::FebUserAdmin.Properties.Resources.fjerne1;
            this.popUpMenu1_DeleteUser.Name = "popUpMenu1_DeleteUser";
            this.popUpMenu1_DeleteUser.Size = new System.Drawing.Size(206, 22);
            this.popUpMenu1_DeleteUser.Text = "Remove user";
            this.popUpMenu1_DeleteUser.Click += new System.EventHandler(this.btn_Usr_Del_Click);
            // 
            // popUpMenu1_AdjustDepartment
            // 
            this.popUpMenu1_AdjustDepartment.Image = global::FebUserAdmin.Properties.Resources.dep1;
            this.popUpMenu1_AdjustDepartment.Name = "popUpMenu1_AdjustDepartment";
            this.popUpMenu1_AdjustDepartment.Size = new System.Drawing.Size(206, 22);
            this.popUpMenu1_AdjustDepartment.Text = "Change department data";
            this.popUpMenu1_AdjustDepartment.Click += new System.EventHandler(this.btn_Dep_Adjust_Click);
            // 
            // popUpMenu1_ViewUsers
            // 
            this.popUpMenu1_ViewUsers.Image = global::FebUserAdmin.Properties.Resources.user1;
            this.popUpMenu1_ViewUsers.Name = "popUpMenu1_ViewUsers";
            this.popUpMenu1_ViewUsers.Size = new System.Drawing.Size(206, 22);
            this.popUpMenu1_ViewUsers.Text = "Show / Hide users";
            this.popUpMenu1_ViewUsers.Click += new System.EventHandler(this.popUpMenu1_ViewUsers_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "company1.png");
            this.imageList1.Images.SetKeyName(1, "dep1.png");
            this.imageList1.Images.SetKeyName(2, "user1.png");
            this.imageList1.Images.SetKeyName(3, "fjerne1.png");
            // 
            // pnl_Right
            // 
            this.pnl_Right.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Right.Controls.Add(this.tab_Right);
            this.pnl_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Right.Location = new System.Drawing.Point(352, 0);
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Size = new System.Drawing.Size(511, 501);
            this.pnl_Right.TabIndex = 2;
            this.toolTip1.SetToolTip(this.pnl_Right, "Remove user");
            // 
            // tab_Right
            // 
            this.tab_Right.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.tab_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Right.Controls.Add(this.tabPage1);
            this.tab_Right.Controls.Add(this.tabPage2);
            this.tab_Right.Controls.Add(this.tabPage3);
            this.tab_Right.ItemSize = new System.Drawing.Size(56, 5);
            this.tab_Right.Location = new System.Drawing.Point(-2, 1);
            this.tab_Right.Multiline = true;
            this.tab_Right.Name = "tab_Right";
            this.tab_Right.Padding = new System.Drawing.Point(0, 0);
            this.tab_Right.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tab_Right.SelectedIndex = 0;
            this.tab_Right.Size = new System.Drawing.Size(510, 498);
            this.tab_Right.TabIndex = 0;
            this.tab_Right.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tab_Right_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.lbl_Com_ImpEarthNet);
            this.tabPage1.Controls.Add(this.pic_Com_GenCmplt);
            this.tabPage1.Controls.Add(this.img_Com_Torletra_logo);
            this.tabPage1.Controls.Add(this.img_Com_Lanmebex_logo);
            this.tabPage1.Controls.Add(this.txt_Com_PostalCodeName);
            this.tabPage1.Controls.Add(this.img_Com_Rentevia_logo);
            this.tabPage1.Controls.Add(this.lbl_Com_Ifc);
            this.tabPage1.Controls.Add(this.btn_Com_Cancel);
            this.tabPage1.Controls.Add(this.pic_Com_ImpEarthNet);
            this.tabPage1.Controls.Add(this.lbl_Com_Company_txt);
            this.tabPage1.Controls.Add(this.pic_Com_Ifc);
            this.tabPage1.Controls.Add(this.pic_Com_Lan_Eng);
            this.tabPage1.Controls.Add(this.lbl_Com_GenCmplt);
            this.tabPage1.Controls.Add(this.pic_Com_Lan_Fin);
            this.tabPage1.Controls.Add(this.pic_Com_Dim_Swe);
            this.tabPage1.Controls.Add(this.pic_Com_Dim_Dan);
            this.tabPage1.Controls.Add(this.pic_Com_Dim_Fin);
            this.tabPage1.Controls.Add(this.pic_Com_Dim_Eng);
            this.tabPage1.Controls.Add(this.pic_Com_Lan_Nor);
            this.tabPage1.Controls.Add(this.pic_Com_Lan_Swe);
            this.tabPage1.Controls.Add(this.pic_Com_Lan_Dan);
            this.tabPage1.Controls.Add(this.pic_Com_Dim_Nor);
            this.tabPage1.Controls.Add(this.btn_Com_Adjust);
            this.tabPage1.Controls.Add(this.txt_Com_Web);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.lbl_English);
            this.tabPage1.Controls.Add(this.lbl_Finnish);
            this.tabPage1.Controls.Add(this.lbl_Danish);
            this.tabPage1.Controls.Add(this.lbl_Swedish);
            this.tabPage1.Controls.Add(this.lbl_Norwegian);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.lbl_Com_Language);
            this.tabPage1.Controls.Add(this.lbl_Com_Dim);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.txt_Com_OrgNo);
            this.tabPage1.Controls.Add(this.txt_Com_DsbNo);
            this.tabPage1.Controls.Add(this.txt_Com_EMail);
            this.tabPage1.Controls.Add(this.txt_Com_Mobile);
            this.tabPage1.Controls.Add(this.txt_Com_Fax);
            this.tabPage1.Controls.Add(this.txt_Com_Phone);
            this.tabPage1.Controls.Add(this.txt_Com_Contry);
            this.tabPage1.Controls.Add(this.txt_Com_PostalCode);
            this.tabPage1.Controls.Add(this.txt_Com_PostBox);
            this.tabPage1.Controls.Add(this.txt_Com_Adress);
            this.tabPage1.Controls.Add(this.txt_Com_Department);
            this.tabPage1.Controls.Add(this.lbl_Com_Phone);
            this.tabPage1.Controls.Add(this.lbl_Com_Fax);
            this.tabPage1.Controls.Add(this.lbl_Com_Mobile);
            this.tabPage1.Controls.Add(this.lbl_Com_EMail);
            this.tabPage1.Controls.Add(this.lbl_Com_OrgNo);
            this.tabPage1.Controls.Add(this.lbl_Com_DsbNo);
            this.tabPage1.Controls.Add(this.lbl_Com_Contry);
            this.tabPage1.Controls.Add(this.lbl_Com_PostNo);
            this.tabPage1.Controls.Add(this.lbl_Com_PostBox);
            this.tabPage1.Controls.Add(this.lbl_Com_Adress);
            this.tabPage1.Controls.Add(this.lbl_Com_Department);
            this.tabPage1.Controls.Add(this.lbl_Com_Company);
            this.tabPage1.Controls.Add(this.btn_Com_EMail);
            this.tabPage1.Controls.Add(this.btn_Com_NewUser);
            this.tabPage1.Controls.Add(this.btn_Com_Save);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(497, 490);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242))))); 
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(16, 420);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(182, 1);
            this.panel1.TabIndex = 130;
            // 
            // lbl_Com_ImpEarthNet
            // 
            this.lbl_Com_ImpEarthNet.AutoSize = true;
            this.lbl_Com_ImpEarthNet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_ImpEarthNet.Location = new System.Drawing.Point(21, 446);
            this.lbl_Com_ImpEarthNet.Name = "lbl_Com_ImpEarthNet";
            this.lbl_Com_ImpEarthNet.Size = new System.Drawing.Size(117, 13);
            this.lbl_Com_ImpEarthNet.TabIndex = 125;
            this.lbl_Com_ImpEarthNet.Text = "Impedance earthed net";
            this.lbl_Com_ImpEarthNet.UseMnemonic = false;
            // 
            // pic_Com_GenCmplt
            // 
            this.pic_Com_GenCmplt.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_GenCmplt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_GenCmplt.Location = new System.Drawing.Point(158, 426);
            this.pic_Com_GenCmplt.Name = "pic_Com_GenCmplt";
            this.pic_Com_GenCmplt.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_GenCmplt.TabIndex = 127;
            this.pic_Com_GenCmplt.TabStop = false;
            // 
            // txt_Com_PostalCodeName
            // 
            this.txt_Com_PostalCodeName.Location = new System.Drawing.Point(197, 142);
            this.txt_Com_PostalCodeName.Name = "txt_Com_PostalCodeName";
            this.txt_Com_PostalCodeName.Size = new System.Drawing.Size(248, 20);
            this.txt_Com_PostalCodeName.TabIndex = 123;
            this.txt_Com_PostalCodeName.TabStop = false;
            this.txt_Com_PostalCodeName.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // lbl_Com_Ifc
            // 
            this.lbl_Com_Ifc.AutoSize = true;
            this.lbl_Com_Ifc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Ifc.Location = new System.Drawing.Point(21, 466);
            this.lbl_Com_Ifc.Name = "lbl_Com_Ifc";
            this.lbl_Com_Ifc.Size = new System.Drawing.Size(94, 13);
            this.lbl_Com_Ifc.TabIndex = 117;
            this.lbl_Com_Ifc.Text = "IFC import / export";
            this.lbl_Com_Ifc.UseMnemonic = false;
            // 
            // btn_Com_Cancel
            // 
            this.btn_Com_Cancel.Image = global::FebUserAdmin.Properties.Resources.cancel1;
            this.btn_Com_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Com_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Com_Cancel.Location = new System.Drawing.Point(384, 375);
            this.btn_Com_Cancel.Name = "btn_Com_Cancel";
            this.btn_Com_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Com_Cancel.TabIndex = 120;
            this.btn_Com_Cancel.TabStop = false;
            this.btn_Com_Cancel.Text = "Cancel";
            this.btn_Com_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Com_Cancel, "Cancel the change of company data without saving changes.");
            this.btn_Com_Cancel.UseMnemonic = false;
            this.btn_Com_Cancel.UseVisualStyleBackColor = true;
            this.btn_Com_Cancel.Click += new System.EventHandler(this.btn_Com_Cancel_Click);
            // 
            // pic_Com_ImpEarthNet
            // 
            this.pic_Com_ImpEarthNet.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_ImpEarthNet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_ImpEarthNet.Location = new System.Drawing.Point(158, 446);
            this.pic_Com_ImpEarthNet.Name = "pic_Com_ImpEarthNet";
            this.pic_Com_ImpEarthNet.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_ImpEarthNet.TabIndex = 126;
            this.pic_Com_ImpEarthNet.TabStop = false;
            // 
            // lbl_Com_Company_txt
            // 
            this.lbl_Com_Company_txt.AutoSize = true;
            this.lbl_Com_Company_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Com_Company_txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Company_txt.Location = new System.Drawing.Point(118, 46);
            this.lbl_Com_Company_txt.Name = "lbl_Com_Company_txt";
            this.lbl_Com_Company_txt.Size = new System.Drawing.Size(134, 20);
            this.lbl_Com_Company_txt.TabIndex = 119;
            this.lbl_Com_Company_txt.Text = "Company Name";
            this.lbl_Com_Company_txt.UseMnemonic = false;
            // 
            // pic_Com_Ifc
            // 
            this.pic_Com_Ifc.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Ifc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Ifc.Location = new System.Drawing.Point(158, 466);
            this.pic_Com_Ifc.Name = "pic_Com_Ifc";
            this.pic_Com_Ifc.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Ifc.TabIndex = 118;
            this.pic_Com_Ifc.TabStop = false;
            // 
            // pic_Com_Lan_Eng
            // 
            this.pic_Com_Lan_Eng.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Lan_Eng.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Lan_Eng.Location = new System.Drawing.Point(94, 398);
            this.pic_Com_Lan_Eng.Name = "pic_Com_Lan_Eng";
            this.pic_Com_Lan_Eng.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Lan_Eng.TabIndex = 116;
            this.pic_Com_Lan_Eng.TabStop = false;
            // 
            // lbl_Com_GenCmplt
            // 
            this.lbl_Com_GenCmplt.AutoSize = true;
            this.lbl_Com_GenCmplt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_GenCmplt.Location = new System.Drawing.Point(21, 426);
            this.lbl_Com_GenCmplt.Name = "lbl_Com_GenCmplt";
            this.lbl_Com_GenCmplt.Size = new System.Drawing.Size(54, 13);
            this.lbl_Com_GenCmplt.TabIndex = 124;
            this.lbl_Com_GenCmplt.Text = "Generator";
            this.lbl_Com_GenCmplt.UseMnemonic = false;
            // 
            // pic_Com_Lan_Fin
            // 
            this.pic_Com_Lan_Fin.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Lan_Fin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Lan_Fin.Location = new System.Drawing.Point(94, 378);
            this.pic_Com_Lan_Fin.Name = "pic_Com_Lan_Fin";
            this.pic_Com_Lan_Fin.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Lan_Fin.TabIndex = 115;
            this.pic_Com_Lan_Fin.TabStop = false;
            // 
            // pic_Com_Dim_Swe
            // 
            this.pic_Com_Dim_Swe.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Dim_Swe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Dim_Swe.Location = new System.Drawing.Point(158, 338);
            this.pic_Com_Dim_Swe.Name = "pic_Com_Dim_Swe";
            this.pic_Com_Dim_Swe.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Dim_Swe.TabIndex = 114;
            this.pic_Com_Dim_Swe.TabStop = false;
            // 
            // pic_Com_Dim_Dan
            // 
            this.pic_Com_Dim_Dan.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Dim_Dan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Dim_Dan.Location = new System.Drawing.Point(158, 358);
            this.pic_Com_Dim_Dan.Name = "pic_Com_Dim_Dan";
            this.pic_Com_Dim_Dan.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Dim_Dan.TabIndex = 113;
            this.pic_Com_Dim_Dan.TabStop = false;
            // 
            // pic_Com_Dim_Fin
            // 
            this.pic_Com_Dim_Fin.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Dim_Fin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Dim_Fin.Location = new System.Drawing.Point(158, 378);
            this.pic_Com_Dim_Fin.Name = "pic_Com_Dim_Fin";
            this.pic_Com_Dim_Fin.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Dim_Fin.TabIndex = 112;
            this.pic_Com_Dim_Fin.TabStop = false;
            // 
            // pic_Com_Dim_Eng
            // 
            this.pic_Com_Dim_Eng.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Dim_Eng.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Dim_Eng.Location = new System.Drawing.Point(158, 398);
            this.pic_Com_Dim_Eng.Name = "pic_Com_Dim_Eng";
            this.pic_Com_Dim_Eng.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Dim_Eng.TabIndex = 111;
            this.pic_Com_Dim_Eng.TabStop = false;
            // 
            // pic_Com_Lan_Nor
            // 
            this.pic_Com_Lan_Nor.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Lan_Nor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Lan_Nor.Location = new System.Drawing.Point(94, 318);
            this.pic_Com_Lan_Nor.Name = "pic_Com_Lan_Nor";
            this.pic_Com_Lan_Nor.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Lan_Nor.TabIndex = 110;
            this.pic_Com_Lan_Nor.TabStop = false;
            // 
            // pic_Com_Lan_Swe
            // 
            this.pic_Com_Lan_Swe.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Lan_Swe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Lan_Swe.Location = new System.Drawing.Point(94, 338);
            this.pic_Com_Lan_Swe.Name = "pic_Com_Lan_Swe";
            this.pic_Com_Lan_Swe.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Lan_Swe.TabIndex = 109;
            this.pic_Com_Lan_Swe.TabStop = false;
            // 
            // pic_Com_Lan_Dan
            // 
            this.pic_Com_Lan_Dan.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Lan_Dan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Lan_Dan.Location = new System.Drawing.Point(94, 358);
            this.pic_Com_Lan_Dan.Name = "pic_Com_Lan_Dan";
            this.pic_Com_Lan_Dan.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Lan_Dan.TabIndex = 108;
            this.pic_Com_Lan_Dan.TabStop = false;
            // 
            // pic_Com_Dim_Nor
            // 
            this.pic_Com_Dim_Nor.Image = global::FebUserAdmin.Properties.Resources.uncheckbox1;
            this.pic_Com_Dim_Nor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_Com_Dim_Nor.Location = new System.Drawing.Point(158, 318);
            this.pic_Com_Dim_Nor.Name = "pic_Com_Dim_Nor";
            this.pic_Com_Dim_Nor.Size = new System.Drawing.Size(16, 16);
            this.pic_Com_Dim_Nor.TabIndex = 107;
            this.pic_Com_Dim_Nor.TabStop = false;
            // 
            // btn_Com_Adjust
            // 
            this.btn_Com_Adjust.Image = global::FebUserAdmin.Properties.Resources.licenseedit1;
            this.btn_Com_Adjust.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Com_Adjust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Com_Adjust.Location = new System.Drawing.Point(384, 346);
            this.btn_Com_Adjust.Name = "btn_Com_Adjust";
            this.btn_Com_Adjust.Size = new System.Drawing.Size(99, 23);
            this.btn_Com_Adjust.TabIndex = 106;
            this.btn_Com_Adjust.TabStop = false;
            this.btn_Com_Adjust.Text = "Change";
            this.btn_Com_Adjust.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Com_Adjust, "Change company data");
            this.btn_Com_Adjust.UseMnemonic = false;
            this.btn_Com_Adjust.UseVisualStyleBackColor = true;
            this.btn_Com_Adjust.Click += new System.EventHandler(this.btn_Com_Adjust_Click);
            // 
            // txt_Com_Web
            // 
            this.txt_Com_Web.Location = new System.Drawing.Point(119, 257);
            this.txt_Com_Web.Name = "txt_Com_Web";
            this.txt_Com_Web.Size = new System.Drawing.Size(327, 20);
            this.txt_Com_Web.TabIndex = 105;
            this.txt_Com_Web.TabStop = false;
            this.txt_Com_Web.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(21, 260);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 104;
            this.label6.Text = "Web-page:";
            this.label6.UseMnemonic = false;
            // 
            // lbl_English
            // 
            this.lbl_English.AutoSize = true;
            this.lbl_English.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_English.Location = new System.Drawing.Point(21, 398);
            this.lbl_English.Name = "lbl_English";
            this.lbl_English.Size = new System.Drawing.Size(41, 13);
            this.lbl_English.TabIndex = 93;
            this.lbl_English.Text = "English";
            this.lbl_English.UseMnemonic = false;
            // 
            // lbl_Finnish
            // 
            this.lbl_Finnish.AutoSize = true;
            this.lbl_Finnish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Finnish.Location = new System.Drawing.Point(21, 378);
            this.lbl_Finnish.Name = "lbl_Finnish";
            this.lbl_Finnish.Size = new System.Drawing.Size(40, 13);
            this.lbl_Finnish.TabIndex = 92;
            this.lbl_Finnish.Text = "Finnish";
            this.lbl_Finnish.UseMnemonic = false;
            // 
            // lbl_Danish
            // 
            this.lbl_Danish.AutoSize = true;
            this.lbl_Danish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Danish.Location = new System.Drawing.Point(21, 358);
            this.lbl_Danish.Name = "lbl_Danish";
            this.lbl_Danish.Size = new System.Drawing.Size(40, 13);
            this.lbl_Danish.TabIndex = 91;
            this.lbl_Danish.Text = "Danish";
            this.lbl_Danish.UseMnemonic = false;
            // 
            // lbl_Swedish
            // 
            this.lbl_Swedish.AutoSize = true;
            this.lbl_Swedish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Swedish.Location = new System.Drawing.Point(21, 338);
            this.lbl_Swedish.Name = "lbl_Swedish";
            this.lbl_Swedish.Size = new System.Drawing.Size(47, 13);
            this.lbl_Swedish.TabIndex = 90;
            this.lbl_Swedish.Text = "Swedish";
            this.lbl_Swedish.UseMnemonic = false;
            // 
            // lbl_Norwegian
            // 
            this.lbl_Norwegian.AutoSize = true;
            this.lbl_Norwegian.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Norwegian.Location = new System.Drawing.Point(21, 318);
            this.lbl_Norwegian.Name = "lbl_Norwegian";
            this.lbl_Norwegian.Size = new System.Drawing.Size(58, 13);
            this.lbl_Norwegian.TabIndex = 89;
            this.lbl_Norwegian.Text = "Norwegian";
            this.lbl_Norwegian.UseMnemonic = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::FebUserAdmin.Properties.Resources.company1;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(470, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 88;
            this.pictureBox3.TabStop = false;
            // 
            // lbl_Com_Language
            // 
            this.lbl_Com_Language.AutoSize = true;
            this.lbl_Com_Language.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Language.Location = new System.Drawing.Point(76, 305);
            this.lbl_Com_Language.Name = "lbl_Com_Language";
            this.lbl_Com_Language.Size = new System.Drawing.Size(55, 13);
            this.lbl_Com_Language.TabIndex = 84;
            this.lbl_Com_Language.Text = "Language";
            this.lbl_Com_Language.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_Com_Language.UseMnemonic = false;
            // 
            // lbl_Com_Dim
            // 
            this.lbl_Com_Dim.AutoSize = true;
            this.lbl_Com_Dim.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Dim.Location = new System.Drawing.Point(131, 305);
            this.lbl_Com_Dim.Name = "lbl_Com_Dim";
            this.lbl_Com_Dim.Size = new System.Drawing.Size(67, 13);
            this.lbl_Com_Dim.TabIndex = 83;
            this.lbl_Com_Dim.Text = "Design basis";
            this.lbl_Com_Dim.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_Com_Dim.UseMnemonic = false;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(231, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(238, 23);
            this.label29.TabIndex = 74;
            this.label29.Text = "Company Data";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label29.UseMnemonic = false;
            // 
            // txt_Com_OrgNo
            // 
            this.txt_Com_OrgNo.Location = new System.Drawing.Point(341, 165);
            this.txt_Com_OrgNo.Name = "txt_Com_OrgNo";
            this.txt_Com_OrgNo.Size = new System.Drawing.Size(104, 20);
            this.txt_Com_OrgNo.TabIndex = 39;
            this.txt_Com_OrgNo.TabStop = false;
            this.txt_Com_OrgNo.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_DsbNo
            // 
            this.txt_Com_DsbNo.Location = new System.Drawing.Point(341, 188);
            this.txt_Com_DsbNo.Name = "txt_Com_DsbNo";
            this.txt_Com_DsbNo.Size = new System.Drawing.Size(104, 20);
            this.txt_Com_DsbNo.TabIndex = 40;
            this.txt_Com_DsbNo.TabStop = false;
            this.txt_Com_DsbNo.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_EMail
            // 
            this.txt_Com_EMail.Location = new System.Drawing.Point(118, 234);
            this.txt_Com_EMail.Name = "txt_Com_EMail";
            this.txt_Com_EMail.Size = new System.Drawing.Size(327, 20);
            this.txt_Com_EMail.TabIndex = 69;
            this.txt_Com_EMail.TabStop = false;
            this.txt_Com_EMail.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_Mobile
            // 
            this.txt_Com_Mobile.Location = new System.Drawing.Point(118, 211);
            this.txt_Com_Mobile.Name = "txt_Com_Mobile";
            this.txt_Com_Mobile.Size = new System.Drawing.Size(104, 20);
            this.txt_Com_Mobile.TabIndex = 38;
            this.txt_Com_Mobile.TabStop = false;
            this.txt_Com_Mobile.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_Fax
            // 
            this.txt_Com_Fax.Location = new System.Drawing.Point(341, 211);
            this.txt_Com_Fax.Name = "txt_Com_Fax";
            this.txt_Com_Fax.Size = new System.Drawing.Size(104, 20);
            this.txt_Com_Fax.TabIndex = 41;
            this.txt_Com_Fax.TabStop = false;
            this.txt_Com_Fax.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_Phone
            // 
            this.txt_Com_Phone.Location = new System.Drawing.Point(118, 188);
            this.txt_Com_Phone.Name = "txt_Com_Phone";
            this.txt_Com_Phone.Size = new System.Drawing.Size(104, 20);
            this.txt_Com_Phone.TabIndex = 37;
            this.txt_Com_Phone.TabStop = false;
            this.txt_Com_Phone.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_Contry
            // 
            this.txt_Com_Contry.Location = new System.Drawing.Point(118, 165);
            this.txt_Com_Contry.Name = "txt_Com_Contry";
            this.txt_Com_Contry.Size = new System.Drawing.Size(104, 20);
            this.txt_Com_Contry.TabIndex = 36;
            this.txt_Com_Contry.TabStop = false;
            this.txt_Com_Contry.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_PostalCode
            // 
            this.txt_Com_PostalCode.Location = new System.Drawing.Point(118, 142);
            this.txt_Com_PostalCode.Name = "txt_Com_PostalCode";
            this.txt_Com_PostalCode.Size = new System.Drawing.Size(73, 20);
            this.txt_Com_PostalCode.TabIndex = 34;
            this.txt_Com_PostalCode.TabStop = false;
            this.txt_Com_PostalCode.TextChanged += new System.EventHandler(this.txt_Com_PostalCode_TextChanged);
            // 
            // txt_Com_PostBox
            // 
            this.txt_Com_PostBox.Location = new System.Drawing.Point(118, 118);
            this.txt_Com_PostBox.Name = "txt_Com_PostBox";
            this.txt_Com_PostBox.Size = new System.Drawing.Size(327, 20);
            this.txt_Com_PostBox.TabIndex = 33;
            this.txt_Com_PostBox.TabStop = false;
            this.txt_Com_PostBox.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_Adress
            // 
            this.txt_Com_Adress.Location = new System.Drawing.Point(118, 95);
            this.txt_Com_Adress.Name = "txt_Com_Adress";
            this.txt_Com_Adress.Size = new System.Drawing.Size(327, 20);
            this.txt_Com_Adress.TabIndex = 32;
            this.txt_Com_Adress.TabStop = false;
            this.txt_Com_Adress.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Com_Department
            // 
            this.txt_Com_Department.Location = new System.Drawing.Point(118, 72);
            this.txt_Com_Department.Name = "txt_Com_Department";
            this.txt_Com_Department.Size = new System.Drawing.Size(327, 20);
            this.txt_Com_Department.TabIndex = 31;
            this.txt_Com_Department.Text = "Department";
            this.txt_Com_Department.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // lbl_Com_Phone
            // 
            this.lbl_Com_Phone.AutoSize = true;
            this.lbl_Com_Phone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Phone.Location = new System.Drawing.Point(21, 191);
            this.lbl_Com_Phone.Name = "lbl_Com_Phone";
            this.lbl_Com_Phone.Size = new System.Drawing.Size(41, 13);
            this.lbl_Com_Phone.TabIndex = 60;
            this.lbl_Com_Phone.Text = "Phone:";
            this.lbl_Com_Phone.UseMnemonic = false;
            // 
            // lbl_Com_Fax
            // 
            this.lbl_Com_Fax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Fax.Location = new System.Drawing.Point(224, 214);
            this.lbl_Com_Fax.Name = "lbl_Com_Fax";
            this.lbl_Com_Fax.Size = new System.Drawing.Size(115, 17);
            this.lbl_Com_Fax.TabIndex = 59;
            this.lbl_Com_Fax.Text = "Fax.:";
            this.lbl_Com_Fax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Com_Fax.UseMnemonic = false;
            // 
            // lbl_Com_Mobile
            // 
            this.lbl_Com_Mobile.AutoSize = true;
            this.lbl_Com_Mobile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Mobile.Location = new System.Drawing.Point(21, 214);
            this.lbl_Com_Mobile.Name = "lbl_Com_Mobile";
            this.lbl_Com_Mobile.Size = new System.Drawing.Size(62, 13);
            this.lbl_Com_Mobile.TabIndex = 58;
            this.lbl_Com_Mobile.Text = "Mobile Tel.:";
            this.lbl_Com_Mobile.UseMnemonic = false;
            // 
            // lbl_Com_EMail
            // 
            this.lbl_Com_EMail.AutoSize = true;
            this.lbl_Com_EMail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_EMail.Location = new System.Drawing.Point(21, 237);
            this.lbl_Com_EMail.Name = "lbl_Com_EMail";
            this.lbl_Com_EMail.Size = new System.Drawing.Size(35, 13);
            this.lbl_Com_EMail.TabIndex = 57;
            this.lbl_Com_EMail.Text = "Email:";
            this.lbl_Com_EMail.UseMnemonic = false;
            // 
            // lbl_Com_OrgNo
            // 
            this.lbl_Com_OrgNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_OrgNo.Location = new System.Drawing.Point(224, 168);
            this.lbl_Com_OrgNo.Name = "lbl_Com_OrgNo";
            this.lbl_Com_OrgNo.Size = new System.Drawing.Size(115, 17);
            this.lbl_Com_OrgNo.TabIndex = 56;
            this.lbl_Com_OrgNo.Text = "Registration No.:";
            this.lbl_Com_OrgNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Com_OrgNo.UseMnemonic = false;
            // 
            // lbl_Com_DsbNo
            // 
            this.lbl_Com_DsbNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_DsbNo.Location = new System.Drawing.Point(224, 191);
            this.lbl_Com_DsbNo.Name = "lbl_Com_DsbNo";
            this.lbl_Com_DsbNo.Size = new System.Drawing.Size(115, 17);
            this.lbl_Com_DsbNo.TabIndex = 55;
            this.lbl_Com_DsbNo.Text = "Reg.No. DSB:";
            this.lbl_Com_DsbNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Com_DsbNo.UseMnemonic = false;
            // 
            // lbl_Com_Contry
            // 
            this.lbl_Com_Contry.AutoSize = true;
            this.lbl_Com_Contry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Contry.Location = new System.Drawing.Point(21, 168);
            this.lbl_Com_Contry.Name = "lbl_Com_Contry";
            this.lbl_Com_Contry.Size = new System.Drawing.Size(46, 13);
            this.lbl_Com_Contry.TabIndex = 54;
            this.lbl_Com_Contry.Text = "Country:";
            this.lbl_Com_Contry.UseMnemonic = false;
            // 
            // lbl_Com_PostNo
            // 
            this.lbl_Com_PostNo.AutoSize = true;
            this.lbl_Com_PostNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_PostNo.Location = new System.Drawing.Point(21, 145);
            this.lbl_Com_PostNo.Name = "lbl_Com_PostNo";
            this.lbl_Com_PostNo.Size = new System.Drawing.Size(98, 13);
            this.lbl_Com_PostNo.TabIndex = 53;
            this.lbl_Com_PostNo.Text = "Post Code & Town:";
            this.lbl_Com_PostNo.UseMnemonic = false;
            // 
            // lbl_Com_PostBox
            // 
            this.lbl_Com_PostBox.AutoSize = true;
            this.lbl_Com_PostBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_PostBox.Location = new System.Drawing.Point(21, 121);
            this.lbl_Com_PostBox.Name = "lbl_Com_PostBox";
            this.lbl_Com_PostBox.Size = new System.Drawing.Size(80, 13);
            this.lbl_Com_PostBox.TabIndex = 52;
            this.lbl_Com_PostBox.Text = "Post office box:";
            this.lbl_Com_PostBox.UseMnemonic = false;
            // 
            // lbl_Com_Adress
            // 
            this.lbl_Com_Adress.AutoSize = true;
            this.lbl_Com_Adress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Adress.Location = new System.Drawing.Point(21, 98);
            this.lbl_Com_Adress.Name = "lbl_Com_Adress";
            this.lbl_Com_Adress.Size = new System.Drawing.Size(38, 13);
            this.lbl_Com_Adress.TabIndex = 51;
            this.lbl_Com_Adress.Text = "Street:";
            this.lbl_Com_Adress.UseMnemonic = false;
            // 
            // lbl_Com_Department
            // 
            this.lbl_Com_Department.AutoSize = true;
            this.lbl_Com_Department.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Department.Location = new System.Drawing.Point(21, 75);
            this.lbl_Com_Department.Name = "lbl_Com_Department";
            this.lbl_Com_Department.Size = new System.Drawing.Size(65, 13);
            this.lbl_Com_Department.TabIndex = 50;
            this.lbl_Com_Department.Text = "Department:";
            this.lbl_Com_Department.UseMnemonic = false;
            // 
            // lbl_Com_Company
            // 
            this.lbl_Com_Company.AutoSize = true;
            this.lbl_Com_Company.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Com_Company.Location = new System.Drawing.Point(21, 49);
            this.lbl_Com_Company.Name = "lbl_Com_Company";
            this.lbl_Com_Company.Size = new System.Drawing.Size(54, 13);
            this.lbl_Com_Company.TabIndex = 44;
            this.lbl_Com_Company.Text = "Company:";
            this.lbl_Com_Company.UseMnemonic = false;
            // 
            // btn_Com_EMail
            // 
            this.btn_Com_EMail.Image = global::FebUserAdmin.Properties.Resources.email1;
            this.btn_Com_EMail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Com_EMail.Location = new System.Drawing.Point(91, 231);
            this.btn_Com_EMail.Name = "btn_Com_EMail";
            this.btn_Com_EMail.Size = new System.Drawing.Size(25, 23);
            this.btn_Com_EMail.TabIndex = 72;
            this.btn_Com_EMail.TabStop = false;
            this.toolTip1.SetToolTip(this.btn_Com_EMail, "Send email");
            this.btn_Com_EMail.UseVisualStyleBackColor = true;
            this.btn_Com_EMail.Click += new System.EventHandler(this.btn_Com_EMail_Click);
            // 
            // btn_Com_NewUser
            // 
            this.btn_Com_NewUser.Image = global::FebUserAdmin.Properties.Resources.user_add1;
            this.btn_Com_NewUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Com_NewUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Com_NewUser.Location = new System.Drawing.Point(384, 318);
            this.btn_Com_NewUser.Name = "btn_Com_NewUser";
            this.btn_Com_NewUser.Size = new System.Drawing.Size(100, 23);
            this.btn_Com_NewUser.TabIndex = 16;
            this.btn_Com_NewUser.TabStop = false;
            this.btn_Com_NewUser.Text = "New user";
            this.btn_Com_NewUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Com_NewUser, "Create new account");
            this.btn_Com_NewUser.UseMnemonic = false;
            this.btn_Com_NewUser.UseVisualStyleBackColor = true;
            this.btn_Com_NewUser.Click += new System.EventHandler(this.btn_Com_NewUser_Click);
            // 
            // btn_Com_Save
            // 
            this.btn_Com_Save.Image = global::FebUserAdmin.Properties.Resources.lagre1;
            this.btn_Com_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Com_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Com_Save.Location = new System.Drawing.Point(410, 355);
            this.btn_Com_Save.Name = "btn_Com_Save";
            this.btn_Com_Save.Size = new System.Drawing.Size(100, 23);
            this.btn_Com_Save.TabIndex = 121;
            this.btn_Com_Save.TabStop = false;
            this.btn_Com_Save.Text = "Save";
            this.btn_Com_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Com_Save, "Quit changing the company data and save the result.");
            this.btn_Com_Save.UseMnemonic = false;
            this.btn_Com_Save.UseVisualStyleBackColor = true;
            this.btn_Com_Save.Click += new System.EventHandler(this.btn_Com_Save_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage2.Controls.Add(this.txt_Dep_Company);
            this.tabPage2.Controls.Add(this.txt_Dep_PostalCodeName);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txt_Dep_OrgNo);
            this.tabPage2.Controls.Add(this.txt_Dep_DsbNo);
            this.tabPage2.Controls.Add(this.txt_Dep_EMail);
            this.tabPage2.Controls.Add(this.txt_Dep_Mobile);
            this.tabPage2.Controls.Add(this.txt_Dep_Fax);
            this.tabPage2.Controls.Add(this.txt_Dep_Phone);
            this.tabPage2.Controls.Add(this.txt_Dep_Contry);
            this.tabPage2.Controls.Add(this.txt_Dep_PostalCode);
            this.tabPage2.Controls.Add(this.txt_Dep_PostBox);
            this.tabPage2.Controls.Add(this.txt_Dep_Adress);
            this.tabPage2.Controls.Add(this.txt_Dep_Department);
            this.tabPage2.Controls.Add(this.lbl_Dep_Phone);
            this.tabPage2.Controls.Add(this.lbl_Dep_Fax);
            this.tabPage2.Controls.Add(this.lbl_Dep_Mobile);
            this.tabPage2.Controls.Add(this.lbl_Dep_EMail);
            this.tabPage2.Controls.Add(this.lbl_Dep_OrgNo);
            this.tabPage2.Controls.Add(this.lbl_Dep_DsbNo);
            this.tabPage2.Controls.Add(this.lbl_Dep_Contry);
            this.tabPage2.Controls.Add(this.lbl_Dep_PostNo);
            this.tabPage2.Controls.Add(this.lbl_Dep_PostBox);
            this.tabPage2.Controls.Add(this.lbl_Dep_Adress);
            this.tabPage2.Controls.Add(this.lbl_Dep_Department);
            this.tabPage2.Controls.Add(this.lbl_Dep_Company);
            this.tabPage2.Controls.Add(this.btn_Dep_Del);
            this.tabPage2.Controls.Add(this.btn_Dep_Adjust);
            this.tabPage2.Controls.Add(this.btn_Dep_Save);
            this.tabPage2.Controls.Add(this.btn_Dep_Cancel);
            this.tabPage2.Controls.Add(this.btn_Dep_Email);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Controls.Add(this.btn_Dep_NewUser);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(497, 490);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2";
            // 
            // txt_Dep_Company
            // 
            this.txt_Dep_Company.Location = new System.Drawing.Point(118, 46);
            this.txt_Dep_Company.Name = "txt_Dep_Company";
            this.txt_Dep_Company.Size = new System.Drawing.Size(327, 20);
            this.txt_Dep_Company.TabIndex = 125;
            this.txt_Dep_Company.TabStop = false;
            this.txt_Dep_Company.Text = "Company";
            this.txt_Dep_Company.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_PostalCodeName
            // 
            this.txt_Dep_PostalCodeName.Location = new System.Drawing.Point(197, 142);
            this.txt_Dep_PostalCodeName.Name = "txt_Dep_PostalCodeName";
            this.txt_Dep_PostalCodeName.Size = new System.Drawing.Size(248, 20);
            this.txt_Dep_PostalCodeName.TabIndex = 124;
            this.txt_Dep_PostalCodeName.TabStop = false;
            this.txt_Dep_PostalCodeName.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(231, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(238, 23);
            this.label15.TabIndex = 44;
            this.label15.Text = "Department Data";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label15.UseMnemonic = false;
            // 
            // txt_Dep_OrgNo
            // 
            this.txt_Dep_OrgNo.Location = new System.Drawing.Point(341, 165);
            this.txt_Dep_OrgNo.Name = "txt_Dep_OrgNo";
            this.txt_Dep_OrgNo.Size = new System.Drawing.Size(104, 20);
            this.txt_Dep_OrgNo.TabIndex = 16;
            this.txt_Dep_OrgNo.TabStop = false;
            this.txt_Dep_OrgNo.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_DsbNo
            // 
            this.txt_Dep_DsbNo.Location = new System.Drawing.Point(341, 188);
            this.txt_Dep_DsbNo.Name = "txt_Dep_DsbNo";
            this.txt_Dep_DsbNo.Size = new System.Drawing.Size(104, 20);
            this.txt_Dep_DsbNo.TabIndex = 17;
            this.txt_Dep_DsbNo.TabStop = false;
            this.txt_Dep_DsbNo.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_EMail
            // 
            this.txt_Dep_EMail.Location = new System.Drawing.Point(118, 234);
            this.txt_Dep_EMail.Name = "txt_Dep_EMail";
            this.txt_Dep_EMail.Size = new System.Drawing.Size(327, 20);
            this.txt_Dep_EMail.TabIndex = 19;
            this.txt_Dep_EMail.TabStop = false;
            this.txt_Dep_EMail.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_Mobile
            // 
            this.txt_Dep_Mobile.Location = new System.Drawing.Point(118, 211);
            this.txt_Dep_Mobile.Name = "txt_Dep_Mobile";
            this.txt_Dep_Mobile.Size = new System.Drawing.Size(104, 20);
            this.txt_Dep_Mobile.TabIndex = 15;
            this.txt_Dep_Mobile.TabStop = false;
            this.txt_Dep_Mobile.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_Fax
            // 
            this.txt_Dep_Fax.Location = new System.Drawing.Point(341, 211);
            this.txt_Dep_Fax.Name = "txt_Dep_Fax";
            this.txt_Dep_Fax.Size = new System.Drawing.Size(104, 20);
            this.txt_Dep_Fax.TabIndex = 18;
            this.txt_Dep_Fax.TabStop = false;
            this.txt_Dep_Fax.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_Phone
            // 
            this.txt_Dep_Phone.Location = new System.Drawing.Point(118, 188);
            this.txt_Dep_Phone.Name = "txt_Dep_Phone";
            this.txt_Dep_Phone.Size = new System.Drawing.Size(104, 20);
            this.txt_Dep_Phone.TabIndex = 14;
            this.txt_Dep_Phone.TabStop = false;
            this.txt_Dep_Phone.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_Contry
            // 
            this.txt_Dep_Contry.Location = new System.Drawing.Point(118, 165);
            this.txt_Dep_Contry.Name = "txt_Dep_Contry";
            this.txt_Dep_Contry.Size = new System.Drawing.Size(104, 20);
            this.txt_Dep_Contry.TabIndex = 13;
            this.txt_Dep_Contry.TabStop = false;
            this.txt_Dep_Contry.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_PostalCode
            // 
            this.txt_Dep_PostalCode.Location = new System.Drawing.Point(118, 142);
            this.txt_Dep_PostalCode.Name = "txt_Dep_PostalCode";
            this.txt_Dep_PostalCode.Size = new System.Drawing.Size(73, 20);
            this.txt_Dep_PostalCode.TabIndex = 11;
            this.txt_Dep_PostalCode.TabStop = false;
            this.txt_Dep_PostalCode.TextChanged += new System.EventHandler(this.txt_Dep_PostalCode_TextChanged);
            // 
            // txt_Dep_PostBox
            // 
            this.txt_Dep_PostBox.Location = new System.Drawing.Point(118, 118);
            this.txt_Dep_PostBox.Name = "txt_Dep_PostBox";
            this.txt_Dep_PostBox.Size = new System.Drawing.Size(327, 20);
            this.txt_Dep_PostBox.TabIndex = 10;
            this.txt_Dep_PostBox.TabStop = false;
            this.txt_Dep_PostBox.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_Adress
            // 
            this.txt_Dep_Adress.Location = new System.Drawing.Point(118, 95);
            this.txt_Dep_Adress.Name = "txt_Dep_Adress";
            this.txt_Dep_Adress.Size = new System.Drawing.Size(327, 20);
            this.txt_Dep_Adress.TabIndex = 9;
            this.txt_Dep_Adress.TabStop = false;
            this.txt_Dep_Adress.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Dep_Department
            // 
            this.txt_Dep_Department.Location = new System.Drawing.Point(118, 72);
            this.txt_Dep_Department.Name = "txt_Dep_Department";
            this.txt_Dep_Department.Size = new System.Drawing.Size(327, 20);
            this.txt_Dep_Department.TabIndex = 8;
            this.txt_Dep_Department.TabStop = false;
            this.txt_Dep_Department.Text = "Department";
            this.txt_Dep_Department.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // lbl_Dep_Phone
            // 
            this.lbl_Dep_Phone.AutoSize = true;
            this.lbl_Dep_Phone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_Phone.Location = new System.Drawing.Point(21, 191);
            this.lbl_Dep_Phone.Name = "lbl_Dep_Phone";
            this.lbl_Dep_Phone.Size = new System.Drawing.Size(41, 13);
            this.lbl_Dep_Phone.TabIndex = 26;
            this.lbl_Dep_Phone.Text = "Phone:";
            this.lbl_Dep_Phone.UseMnemonic = false;
            // 
            // lbl_Dep_Fax
            // 
            this.lbl_Dep_Fax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_Fax.Location = new System.Drawing.Point(224, 214);
            this.lbl_Dep_Fax.Name = "lbl_Dep_Fax";
            this.lbl_Dep_Fax.Size = new System.Drawing.Size(115, 17);
            this.lbl_Dep_Fax.TabIndex = 25;
            this.lbl_Dep_Fax.Text = "Fax.:";
            this.lbl_Dep_Fax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Dep_Fax.UseMnemonic = false;
            // 
            // lbl_Dep_Mobile
            // 
            this.lbl_Dep_Mobile.AutoSize = true;
            this.lbl_Dep_Mobile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_Mobile.Location = new System.Drawing.Point(21, 214);
            this.lbl_Dep_Mobile.Name = "lbl_Dep_Mobile";
            this.lbl_Dep_Mobile.Size = new System.Drawing.Size(62, 13);
            this.lbl_Dep_Mobile.TabIndex = 24;
            this.lbl_Dep_Mobile.Text = "Mobile Tel.:";
            this.lbl_Dep_Mobile.UseMnemonic = false;
            // 
            // lbl_Dep_EMail
            // 
            this.lbl_Dep_EMail.AutoSize = true;
            this.lbl_Dep_EMail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_EMail.Location = new System.Drawing.Point(21, 237);
            this.lbl_Dep_EMail.Name = "lbl_Dep_EMail";
            this.lbl_Dep_EMail.Size = new System.Drawing.Size(35, 13);
            this.lbl_Dep_EMail.TabIndex = 23;
            this.lbl_Dep_EMail.Text = "Email:";
            this.lbl_Dep_EMail.UseMnemonic = false;
            // 
            // lbl_Dep_OrgNo
            // 
            this.lbl_Dep_OrgNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_OrgNo.Location = new System.Drawing.Point(224, 168);
            this.lbl_Dep_OrgNo.Name = "lbl_Dep_OrgNo";
            this.lbl_Dep_OrgNo.Size = new System.Drawing.Size(115, 17);
            this.lbl_Dep_OrgNo.TabIndex = 22;
            this.lbl_Dep_OrgNo.Text = "Registration No.:";
            this.lbl_Dep_OrgNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Dep_OrgNo.UseMnemonic = false;
            // 
            // lbl_Dep_DsbNo
            // 
            this.lbl_Dep_DsbNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_DsbNo.Location = new System.Drawing.Point(224, 191);
            this.lbl_Dep_DsbNo.Name = "lbl_Dep_DsbNo";
            this.lbl_Dep_DsbNo.Size = new System.Drawing.Size(115, 17);
            this.lbl_Dep_DsbNo.TabIndex = 21;
            this.lbl_Dep_DsbNo.Text = "Reg.No. DSB:";
            this.lbl_Dep_DsbNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Dep_DsbNo.UseMnemonic = false;
            // 
            // lbl_Dep_Contry
            // 
            this.lbl_Dep_Contry.AutoSize = true;
            this.lbl_Dep_Contry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_Contry.Location = new System.Drawing.Point(21, 168);
            this.lbl_Dep_Contry.Name = "lbl_Dep_Contry";
            this.lbl_Dep_Contry.Size = new System.Drawing.Size(46, 13);
            this.lbl_Dep_Contry.TabIndex = 20;
            this.lbl_Dep_Contry.Text = "Country:";
            this.lbl_Dep_Contry.UseMnemonic = false;
            // 
            // lbl_Dep_PostNo
            // 
            this.lbl_Dep_PostNo.AutoSize = true;
            this.lbl_Dep_PostNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_PostNo.Location = new System.Drawing.Point(21, 145);
            this.lbl_Dep_PostNo.Name = "lbl_Dep_PostNo";
            this.lbl_Dep_PostNo.Size = new System.Drawing.Size(98, 13);
            this.lbl_Dep_PostNo.TabIndex = 19;
            this.lbl_Dep_PostNo.Text = "Post Code & Town:";
            this.lbl_Dep_PostNo.UseMnemonic = false;
            // 
            // lbl_Dep_PostBox
            // 
            this.lbl_Dep_PostBox.AutoSize = true;
            this.lbl_Dep_PostBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_PostBox.Location = new System.Drawing.Point(21, 121);
            this.lbl_Dep_PostBox.Name = "lbl_Dep_PostBox";
            this.lbl_Dep_PostBox.Size = new System.Drawing.Size(80, 13);
            this.lbl_Dep_PostBox.TabIndex = 18;
            this.lbl_Dep_PostBox.Text = "Post office box:";
            this.lbl_Dep_PostBox.UseMnemonic = false;
            // 
            // lbl_Dep_Adress
            // 
            this.lbl_Dep_Adress.AutoSize = true;
            this.lbl_Dep_Adress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_Adress.Location = new System.Drawing.Point(21, 98);
            this.lbl_Dep_Adress.Name = "lbl_Dep_Adress";
            this.lbl_Dep_Adress.Size = new System.Drawing.Size(38, 13);
            this.lbl_Dep_Adress.TabIndex = 17;
            this.lbl_Dep_Adress.Text = "Street:";
            this.lbl_Dep_Adress.UseMnemonic = false;
            // 
            // lbl_Dep_Department
            // 
            this.lbl_Dep_Department.AutoSize = true;
            this.lbl_Dep_Department.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_Department.Location = new System.Drawing.Point(21, 75);
            this.lbl_Dep_Department.Name = "lbl_Dep_Department";
            this.lbl_Dep_Department.Size = new System.Drawing.Size(65, 13);
            this.lbl_Dep_Department.TabIndex = 16;
            this.lbl_Dep_Department.Text = "Department:";
            this.lbl_Dep_Department.UseMnemonic = false;
            // 
            // lbl_Dep_Company
            // 
            this.lbl_Dep_Company.AutoSize = true;
            this.lbl_Dep_Company.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Dep_Company.Location = new System.Drawing.Point(21, 49);
            this.lbl_Dep_Company.Name = "lbl_Dep_Company";
            this.lbl_Dep_Company.Size = new System.Drawing.Size(54, 13);
            this.lbl_Dep_Company.TabIndex = 8;
            this.lbl_Dep_Company.Text = "Company:";
            this.lbl_Dep_Company.UseMnemonic = false;
            // 
            // btn_Dep_Del
            // 
            this.btn_Dep_Del.Image = global::FebUserAdmin.Properties.Resources.fjerne1;
            this.btn_Dep_Del.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Dep_Del.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Dep_Del.Location = new System.Drawing.Point(384, 402);
            this.btn_Dep_Del.Name = "btn_Dep_Del";
            this.btn_Dep_Del.Size = new System.Drawing.Size(100, 23);
            this.btn_Dep_Del.TabIndex = 42;
            this.btn_Dep_Del.TabStop = false;
            this.btn_Dep_Del.Text = "Remove";
            this.btn_Dep_Del.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Dep_Del, "Remove department");
            this.btn_Dep_Del.UseMnemonic = false;
            this.btn_Dep_Del.UseVisualStyleBackColor = true;
            this.btn_Dep_Del.Click += new System.EventHandler(this.btn_Dep_Del_Click);
            // 
            // btn_Dep_Adjust
            // 
            this.btn_Dep_Adjust.Image = global::FebUserAdmin.Properties.Resources.dep1;
            this.btn_Dep_Adjust.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Dep_Adjust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Dep_Adjust.Location = new System.Drawing.Point(384, 346);
            this.btn_Dep_Adjust.Name = "btn_Dep_Adjust";
            this.btn_Dep_Adjust.Size = new System.Drawing.Size(100, 23);
            this.btn_Dep_Adjust.TabIndex = 39;
            this.btn_Dep_Adjust.TabStop = false;
            this.btn_Dep_Adjust.Text = "Change";
            this.btn_Dep_Adjust.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Dep_Adjust, "Change department data");
            this.btn_Dep_Adjust.UseMnemonic = false;
            this.btn_Dep_Adjust.UseVisualStyleBackColor = true;
            this.btn_Dep_Adjust.Click += new System.EventHandler(this.btn_Dep_Adjust_Click);
            // 
            // btn_Dep_Save
            // 
            this.btn_Dep_Save.Image = global::FebUserAdmin.Properties.Resources.lagre1;
            this.btn_Dep_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Dep_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Dep_Save.Location = new System.Drawing.Point(405, 354);
            this.btn_Dep_Save.Name = "btn_Dep_Save";
            this.btn_Dep_Save.Size = new System.Drawing.Size(100, 23);
            this.btn_Dep_Save.TabIndex = 20;
            this.btn_Dep_Save.TabStop = false;
            this.btn_Dep_Save.Text = "Save";
            this.btn_Dep_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Dep_Save, "Quit changing the department\'s data and save the result.");
            this.btn_Dep_Save.UseMnemonic = false;
            this.btn_Dep_Save.UseVisualStyleBackColor = true;
            this.btn_Dep_Save.Click += new System.EventHandler(this.btn_Dep_Save_Click);
            // 
            // btn_Dep_Cancel
            // 
            this.btn_Dep_Cancel.Image = global::FebUserAdmin.Properties.Resources.cancel1;
            this.btn_Dep_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Dep_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Dep_Cancel.Location = new System.Drawing.Point(384, 374);
            this.btn_Dep_Cancel.Name = "btn_Dep_Cancel";
            this.btn_Dep_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Dep_Cancel.TabIndex = 40;
            this.btn_Dep_Cancel.TabStop = false;
            this.btn_Dep_Cancel.Text = "Cancel";
            this.btn_Dep_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Dep_Cancel, "Cancel changes in departmental data without saving changes.");
            this.btn_Dep_Cancel.UseMnemonic = false;
            this.btn_Dep_Cancel.UseVisualStyleBackColor = true;
            this.btn_Dep_Cancel.Click += new System.EventHandler(this.btn_Dep_Cancel_Click);
            // 
            // btn_Dep_Email
            // 
            this.btn_Dep_Email.Image = global::FebUserAdmin.Properties.Resources.email1;
            this.btn_Dep_Email.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Dep_Email.Location = new System.Drawing.Point(91, 231);
            this.btn_Dep_Email.Name = "btn_Dep_Email";
            this.btn_Dep_Email.Size = new System.Drawing.Size(25, 23);
            this.btn_Dep_Email.TabIndex = 38;
            this.btn_Dep_Email.TabStop = false;
            this.toolTip1.SetToolTip(this.btn_Dep_Email, "Send email");
            this.btn_Dep_Email.UseVisualStyleBackColor = true;
            this.btn_Dep_Email.Click += new System.EventHandler(this.btn_Dep_Email_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::FebUserAdmin.Properties.Resources.dep1;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(470, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // btn_Dep_NewUser
            // 
            this.btn_Dep_NewUser.Image = global::FebUserAdmin.Properties.Resources.user_add1;
            this.btn_Dep_NewUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Dep_NewUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Dep_NewUser.Location = new System.Drawing.Point(384, 317);
            this.btn_Dep_NewUser.Name = "btn_Dep_NewUser";
            this.btn_Dep_NewUser.Size = new System.Drawing.Size(100, 23);
            this.btn_Dep_NewUser.TabIndex = 15;
            this.btn_Dep_NewUser.TabStop = false;
            this.btn_Dep_NewUser.Text = "New user";
            this.btn_Dep_NewUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Dep_NewUser, "Create new account");
            this.btn_Dep_NewUser.UseMnemonic = false;
            this.btn_Dep_NewUser.UseVisualStyleBackColor = true;
            this.btn_Dep_NewUser.Click += new System.EventHandler(this.btn_Dep_NewUser_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage3.Controls.Add(this.txt_Usr_PassWord);
            this.tabPage3.Controls.Add(this.lbl_Usr_PassWord);
            this.tabPage3.Controls.Add(this.lbl_Usr_PassWord_Man);
            this.tabPage3.Controls.Add(this.lbl_Usr_UserID_Man);
            this.tabPage3.Controls.Add(this.lbl_Usr_EMail_Man);
            this.tabPage3.Controls.Add(this.lbl_Usr_Mobile_Man);
            this.tabPage3.Controls.Add(this.lbl_Usr_Section_Man);
            this.tabPage3.Controls.Add(this.lbl_Usr_Name_Man);
            this.tabPage3.Controls.Add(this.lbl_Usr_NewUser);
            this.tabPage3.Controls.Add(this.chk_Usr_MayInstallLoc);
            this.tabPage3.Controls.Add(this.chk_Usr_MaySendMsg);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.lbl_Usr_Dep_Txt);
            this.tabPage3.Controls.Add(this.txt_Usr_EMail);
            this.tabPage3.Controls.Add(this.txt_Usr_Mobile);
            this.tabPage3.Controls.Add(this.txt_Usr_UserID);
            this.tabPage3.Controls.Add(this.txt_Usr_Section);
            this.tabPage3.Controls.Add(this.txt_Usr_Name);
            this.tabPage3.Controls.Add(this.lbl_Usr_Mobile);
            this.tabPage3.Controls.Add(this.lbl_Usr_EMail);
            this.tabPage3.Controls.Add(this.lbl_Usr_UserID);
            this.tabPage3.Controls.Add(this.lbl_Usr_Section);
            this.tabPage3.Controls.Add(this.lbl_Usr_Name);
            this.tabPage3.Controls.Add(this.lbl_Usr_Dep);
            this.tabPage3.Controls.Add(this.lbl_Usr_Company_txt);
            this.tabPage3.Controls.Add(this.lbl_Usr_Company);
            this.tabPage3.Controls.Add(this.btn_Usr_Del);
            this.tabPage3.Controls.Add(this.btn_Usr_Adjust);
            this.tabPage3.Controls.Add(this.btn_Usr_Save);
            this.tabPage3.Controls.Add(this.btn_Usr_Cancel);
            this.tabPage3.Controls.Add(this.btn_Usr_Email);
            this.tabPage3.Controls.Add(this.pictureBox2);
            this.tabPage3.Controls.Add(this.btn_Usr_NewUser);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(497, 490);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "3";
            this.tabPage3.DragOver += new System.Windows.Forms.DragEventHandler(this.tabPage3_DragOver);
            this.tabPage3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPage3_MouseDown);
            // 
            // txt_Usr_PassWord
            // 
            this.txt_Usr_PassWord.Location = new System.Drawing.Point(118, 211);
            this.txt_Usr_PassWord.MaxLength = 50;
            this.txt_Usr_PassWord.Name = "txt_Usr_PassWord";
            this.txt_Usr_PassWord.PasswordChar = '*';
            this.txt_Usr_PassWord.Size = new System.Drawing.Size(327, 20);
            this.txt_Usr_PassWord.TabIndex = 6;
            this.txt_Usr_PassWord.TabStop = false;
            this.txt_Usr_PassWord.TextChanged += new System.EventHandler(this.setDirty);
            this.txt_Usr_PassWord.Enter += new System.EventHandler(this.txt_Usr_PassWord_Enter);
            this.txt_Usr_PassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Usr_PassWord_KeyDown);
            // 
            // lbl_Usr_PassWord
            // 
            this.lbl_Usr_PassWord.AutoSize = true;
            this.lbl_Usr_PassWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_PassWord.Location = new System.Drawing.Point(24, 214);
            this.lbl_Usr_PassWord.Name = "lbl_Usr_PassWord";
            this.lbl_Usr_PassWord.Size = new System.Drawing.Size(56, 13);
            this.lbl_Usr_PassWord.TabIndex = 54;
            this.lbl_Usr_PassWord.Text = "Password:";
            this.lbl_Usr_PassWord.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Usr_PassWord.UseMnemonic = false;
            // 
            // lbl_Usr_PassWord_Man
            // 
            this.lbl_Usr_PassWord_Man.AutoSize = true;
            this.lbl_Usr_PassWord_Man.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_Usr_PassWord_Man.ForeColor = System.Drawing.Color.Red;
            this.lbl_Usr_PassWord_Man.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_PassWord_Man.Location = new System.Drawing.Point(106, 212);
            this.lbl_Usr_PassWord_Man.Name = "lbl_Usr_PassWord_Man";
            this.lbl_Usr_PassWord_Man.Size = new System.Drawing.Size(13, 17);
            this.lbl_Usr_PassWord_Man.TabIndex = 90;
            this.lbl_Usr_PassWord_Man.Text = "*";
            // 
            // lbl_Usr_UserID_Man
            // 
            this.lbl_Usr_UserID_Man.AutoSize = true;
            this.lbl_Usr_UserID_Man.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_Usr_UserID_Man.ForeColor = System.Drawing.Color.Red;
            this.lbl_Usr_UserID_Man.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_UserID_Man.Location = new System.Drawing.Point(105, 189);
            this.lbl_Usr_UserID_Man.Name = "lbl_Usr_UserID_Man";
            this.lbl_Usr_UserID_Man.Size = new System.Drawing.Size(13, 17);
            this.lbl_Usr_UserID_Man.TabIndex = 89;
            this.lbl_Usr_UserID_Man.Text = "*";
            // 
            // lbl_Usr_EMail_Man
            // 
            this.lbl_Usr_EMail_Man.AutoSize = true;
            this.lbl_Usr_EMail_Man.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_Usr_EMail_Man.ForeColor = System.Drawing.Color.Red;
            this.lbl_Usr_EMail_Man.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_EMail_Man.Location = new System.Drawing.Point(105, 168);
            this.lbl_Usr_EMail_Man.Name = "lbl_Usr_EMail_Man";
            this.lbl_Usr_EMail_Man.Size = new System.Drawing.Size(13, 17);
            this.lbl_Usr_EMail_Man.TabIndex = 88;
            this.lbl_Usr_EMail_Man.Text = "*";
            // 
            // lbl_Usr_Mobile_Man
            // 
            this.lbl_Usr_Mobile_Man.AutoSize = true;
            this.lbl_Usr_Mobile_Man.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_Usr_Mobile_Man.ForeColor = System.Drawing.Color.Red;
            this.lbl_Usr_Mobile_Man.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Mobile_Man.Location = new System.Drawing.Point(105, 143);
            this.lbl_Usr_Mobile_Man.Name = "lbl_Usr_Mobile_Man";
            this.lbl_Usr_Mobile_Man.Size = new System.Drawing.Size(13, 17);
            this.lbl_Usr_Mobile_Man.TabIndex = 87;
            this.lbl_Usr_Mobile_Man.Text = "*";
            // 
            // lbl_Usr_Section_Man
            // 
            this.lbl_Usr_Section_Man.AutoSize = true;
            this.lbl_Usr_Section_Man.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_Usr_Section_Man.ForeColor = System.Drawing.Color.Red;
            this.lbl_Usr_Section_Man.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Section_Man.Location = new System.Drawing.Point(105, 119);
            this.lbl_Usr_Section_Man.Name = "lbl_Usr_Section_Man";
            this.lbl_Usr_Section_Man.Size = new System.Drawing.Size(13, 17);
            this.lbl_Usr_Section_Man.TabIndex = 86;
            this.lbl_Usr_Section_Man.Text = "*";
            // 
            // lbl_Usr_Name_Man
            // 
            this.lbl_Usr_Name_Man.AutoSize = true;
            this.lbl_Usr_Name_Man.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_Usr_Name_Man.ForeColor = System.Drawing.Color.Red;
            this.lbl_Usr_Name_Man.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Name_Man.Location = new System.Drawing.Point(105, 96);
            this.lbl_Usr_Name_Man.Name = "lbl_Usr_Name_Man";
            this.lbl_Usr_Name_Man.Size = new System.Drawing.Size(13, 17);
            this.lbl_Usr_Name_Man.TabIndex = 85;
            this.lbl_Usr_Name_Man.Text = "*";
            // 
            // lbl_Usr_NewUser
            // 
            this.lbl_Usr_NewUser.AutoSize = true;
            this.lbl_Usr_NewUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Usr_NewUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_NewUser.Location = new System.Drawing.Point(34, 10);
            this.lbl_Usr_NewUser.Name = "lbl_Usr_NewUser";
            this.lbl_Usr_NewUser.Size = new System.Drawing.Size(75, 17);
            this.lbl_Usr_NewUser.TabIndex = 84;
            this.lbl_Usr_NewUser.Text = "New user";
            this.lbl_Usr_NewUser.UseMnemonic = false;
            // 
            // chk_Usr_MayInstallLoc
            // 
            this.chk_Usr_MayInstallLoc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Usr_MayInstallLoc.Location = new System.Drawing.Point(118, 262);
            this.chk_Usr_MayInstallLoc.Name = "chk_Usr_MayInstallLoc";
            this.chk_Usr_MayInstallLoc.Size = new System.Drawing.Size(313, 20);
            this.chk_Usr_MayInstallLoc.TabIndex = 83;
            this.chk_Usr_MayInstallLoc.TabStop = false;
            this.chk_Usr_MayInstallLoc.Text = "Authorised local user";
            this.chk_Usr_MayInstallLoc.UseMnemonic = false;
            this.chk_Usr_MayInstallLoc.UseVisualStyleBackColor = true;
            this.chk_Usr_MayInstallLoc.Visible = false;
            this.chk_Usr_MayInstallLoc.Click += new System.EventHandler(this.chk_Usr_MayInstallLoc_Click);
            // 
            // chk_Usr_MaySendMsg
            // 
            this.chk_Usr_MaySendMsg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Usr_MaySendMsg.Location = new System.Drawing.Point(118, 239);
            this.chk_Usr_MaySendMsg.Name = "chk_Usr_MaySendMsg";
            this.chk_Usr_MaySendMsg.Size = new System.Drawing.Size(313, 20);
            this.chk_Usr_MaySendMsg.TabIndex = 82;
            this.chk_Usr_MaySendMsg.TabStop = false;
            this.chk_Usr_MaySendMsg.Text = "Authorised to apply for installation supply application form";
            this.chk_Usr_MaySendMsg.UseMnemonic = false;
            this.chk_Usr_MaySendMsg.UseVisualStyleBackColor = true;
            this.chk_Usr_MaySendMsg.Click += new System.EventHandler(this.chk_Usr_MaySendMsg_Click);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(231, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(238, 23);
            this.label20.TabIndex = 80;
            this.label20.Text = "User Data";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label20.UseMnemonic = false;
            // 
            // lbl_Usr_Dep_Txt
            // 
            this.lbl_Usr_Dep_Txt.AutoSize = true;
            this.lbl_Usr_Dep_Txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Usr_Dep_Txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Dep_Txt.Location = new System.Drawing.Point(118, 72);
            this.lbl_Usr_Dep_Txt.Name = "lbl_Usr_Dep_Txt";
            this.lbl_Usr_Dep_Txt.Size = new System.Drawing.Size(92, 17);
            this.lbl_Usr_Dep_Txt.TabIndex = 79;
            this.lbl_Usr_Dep_Txt.Text = "Department";
            this.lbl_Usr_Dep_Txt.UseMnemonic = false;
            // 
            // txt_Usr_EMail
            // 
            this.txt_Usr_EMail.Location = new System.Drawing.Point(118, 165);
            this.txt_Usr_EMail.Name = "txt_Usr_EMail";
            this.txt_Usr_EMail.Size = new System.Drawing.Size(327, 20);
            this.txt_Usr_EMail.TabIndex = 4;
            this.txt_Usr_EMail.TabStop = false;
            this.txt_Usr_EMail.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Usr_Mobile
            // 
            this.txt_Usr_Mobile.Location = new System.Drawing.Point(118, 142);
            this.txt_Usr_Mobile.Name = "txt_Usr_Mobile";
            this.txt_Usr_Mobile.Size = new System.Drawing.Size(327, 20);
            this.txt_Usr_Mobile.TabIndex = 3;
            this.txt_Usr_Mobile.TabStop = false;
            this.toolTip1.SetToolTip(this.txt_Usr_Mobile, "Company");
            this.txt_Usr_Mobile.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Usr_UserID
            // 
            this.txt_Usr_UserID.Location = new System.Drawing.Point(118, 188);
            this.txt_Usr_UserID.MaxLength = 50;
            this.txt_Usr_UserID.Name = "txt_Usr_UserID";
            this.txt_Usr_UserID.Size = new System.Drawing.Size(327, 20);
            this.txt_Usr_UserID.TabIndex = 5;
            this.txt_Usr_UserID.TabStop = false;
            this.txt_Usr_UserID.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Usr_Section
            // 
            this.txt_Usr_Section.Location = new System.Drawing.Point(118, 118);
            this.txt_Usr_Section.Name = "txt_Usr_Section";
            this.txt_Usr_Section.Size = new System.Drawing.Size(327, 20);
            this.txt_Usr_Section.TabIndex = 2;
            this.txt_Usr_Section.TabStop = false;
            this.txt_Usr_Section.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // txt_Usr_Name
            // 
            this.txt_Usr_Name.Location = new System.Drawing.Point(118, 95);
            this.txt_Usr_Name.Name = "txt_Usr_Name";
            this.txt_Usr_Name.Size = new System.Drawing.Size(327, 20);
            this.txt_Usr_Name.TabIndex = 1;
            this.txt_Usr_Name.TabStop = false;
            this.txt_Usr_Name.TextChanged += new System.EventHandler(this.setDirty);
            // 
            // lbl_Usr_Mobile
            // 
            this.lbl_Usr_Mobile.AutoSize = true;
            this.lbl_Usr_Mobile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Mobile.Location = new System.Drawing.Point(21, 145);
            this.lbl_Usr_Mobile.Name = "lbl_Usr_Mobile";
            this.lbl_Usr_Mobile.Size = new System.Drawing.Size(41, 13);
            this.lbl_Usr_Mobile.TabIndex = 59;
            this.lbl_Usr_Mobile.Text = "Phone:";
            this.lbl_Usr_Mobile.UseMnemonic = false;
            // 
            // lbl_Usr_EMail
            // 
            this.lbl_Usr_EMail.AutoSize = true;
            this.lbl_Usr_EMail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_EMail.Location = new System.Drawing.Point(21, 168);
            this.lbl_Usr_EMail.Name = "lbl_Usr_EMail";
            this.lbl_Usr_EMail.Size = new System.Drawing.Size(35, 13);
            this.lbl_Usr_EMail.TabIndex = 58;
            this.lbl_Usr_EMail.Text = "Email:";
            this.lbl_Usr_EMail.UseMnemonic = false;
            // 
            // lbl_Usr_UserID
            // 
            this.lbl_Usr_UserID.AutoSize = true;
            this.lbl_Usr_UserID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_UserID.Location = new System.Drawing.Point(21, 191);
            this.lbl_Usr_UserID.Name = "lbl_Usr_UserID";
            this.lbl_Usr_UserID.Size = new System.Drawing.Size(61, 13);
            this.lbl_Usr_UserID.TabIndex = 55;
            this.lbl_Usr_UserID.Text = "User name:";
            this.lbl_Usr_UserID.UseMnemonic = false;
            // 
            // lbl_Usr_Section
            // 
            this.lbl_Usr_Section.AutoSize = true;
            this.lbl_Usr_Section.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Section.Location = new System.Drawing.Point(21, 121);
            this.lbl_Usr_Section.Name = "lbl_Usr_Section";
            this.lbl_Usr_Section.Size = new System.Drawing.Size(46, 13);
            this.lbl_Usr_Section.TabIndex = 53;
            this.lbl_Usr_Section.Text = "Section:";
            this.lbl_Usr_Section.UseMnemonic = false;
            // 
            // lbl_Usr_Name
            // 
            this.lbl_Usr_Name.AutoSize = true;
            this.lbl_Usr_Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Name.Location = new System.Drawing.Point(21, 98);
            this.lbl_Usr_Name.Name = "lbl_Usr_Name";
            this.lbl_Usr_Name.Size = new System.Drawing.Size(38, 13);
            this.lbl_Usr_Name.TabIndex = 52;
            this.lbl_Usr_Name.Text = "Name:";
            this.lbl_Usr_Name.UseMnemonic = false;
            // 
            // lbl_Usr_Dep
            // 
            this.lbl_Usr_Dep.AutoSize = true;
            this.lbl_Usr_Dep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Dep.Location = new System.Drawing.Point(21, 75);
            this.lbl_Usr_Dep.Name = "lbl_Usr_Dep";
            this.lbl_Usr_Dep.Size = new System.Drawing.Size(65, 13);
            this.lbl_Usr_Dep.TabIndex = 51;
            this.lbl_Usr_Dep.Text = "Department:";
            this.lbl_Usr_Dep.UseMnemonic = false;
            // 
            // lbl_Usr_Company_txt
            // 
            this.lbl_Usr_Company_txt.AutoSize = true;
            this.lbl_Usr_Company_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Usr_Company_txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Company_txt.Location = new System.Drawing.Point(118, 46);
            this.lbl_Usr_Company_txt.Name = "lbl_Usr_Company_txt";
            this.lbl_Usr_Company_txt.Size = new System.Drawing.Size(134, 20);
            this.lbl_Usr_Company_txt.TabIndex = 45;
            this.lbl_Usr_Company_txt.Text = "Company Name";
            this.lbl_Usr_Company_txt.UseMnemonic = false;
            // 
            // lbl_Usr_Company
            // 
            this.lbl_Usr_Company.AutoSize = true;
            this.lbl_Usr_Company.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Usr_Company.Location = new System.Drawing.Point(21, 49);
            this.lbl_Usr_Company.Name = "lbl_Usr_Company";
            this.lbl_Usr_Company.Size = new System.Drawing.Size(54, 13);
            this.lbl_Usr_Company.TabIndex = 44;
            this.lbl_Usr_Company.Text = "Company:";
            this.lbl_Usr_Company.UseMnemonic = false;
            // 
            // btn_Usr_Del
            // 
            this.btn_Usr_Del.Image = global::FebUserAdmin.Properties.Resources.fjerne1;
            this.btn_Usr_Del.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Usr_Del.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Usr_Del.Location = new System.Drawing.Point(384, 346);
            this.btn_Usr_Del.Name = "btn_Usr_Del";
            this.btn_Usr_Del.Size = new System.Drawing.Size(100, 23);
            this.btn_Usr_Del.TabIndex = 77;
            this.btn_Usr_Del.TabStop = false;
            this.btn_Usr_Del.Text = "Remove";
            this.btn_Usr_Del.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Usr_Del, "Remove user");
            this.btn_Usr_Del.UseMnemonic = false;
            this.btn_Usr_Del.UseVisualStyleBackColor = true;
            this.btn_Usr_Del.Click += new System.EventHandler(this.btn_Usr_Del_Click);
            // 
            // btn_Usr_Adjust
            // 
            this.btn_Usr_Adjust.Image = global::FebUserAdmin.Properties.Resources.user_edit1;
            this.btn_Usr_Adjust.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Usr_Adjust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Usr_Adjust.Location = new System.Drawing.Point(384, 374);
            this.btn_Usr_Adjust.Name = "btn_Usr_Adjust";
            this.btn_Usr_Adjust.Size = new System.Drawing.Size(100, 23);
            this.btn_Usr_Adjust.TabIndex = 74;
            this.btn_Usr_Adjust.TabStop = false;
            this.btn_Usr_Adjust.Text = "Change";
            this.btn_Usr_Adjust.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Usr_Adjust, "Change user data");
            this.btn_Usr_Adjust.UseMnemonic = false;
            this.btn_Usr_Adjust.UseVisualStyleBackColor = true;
            this.btn_Usr_Adjust.Click += new System.EventHandler(this.btn_Usr_Adjust_Click);
            // 
            // btn_Usr_Save
            // 
            this.btn_Usr_Save.Image = global::FebUserAdmin.Properties.Resources.lagre1;
            this.btn_Usr_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Usr_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Usr_Save.Location = new System.Drawing.Point(413, 387);
            this.btn_Usr_Save.Name = "btn_Usr_Save";
            this.btn_Usr_Save.Size = new System.Drawing.Size(100, 23);
            this.btn_Usr_Save.TabIndex = 7;
            this.btn_Usr_Save.TabStop = false;
            this.btn_Usr_Save.Text = "Save";
            this.btn_Usr_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Usr_Save, "Quit changing the user data and store the result.");
            this.btn_Usr_Save.UseMnemonic = false;
            this.btn_Usr_Save.UseVisualStyleBackColor = true;
            this.btn_Usr_Save.Click += new System.EventHandler(this.btn_Usr_Save_Click);
            // 
            // btn_Usr_Cancel
            // 
            this.btn_Usr_Cancel.Image = global::FebUserAdmin.Properties.Resources.cancel1;
            this.btn_Usr_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Usr_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Usr_Cancel.Location = new System.Drawing.Point(384, 402);
            this.btn_Usr_Cancel.Name = "btn_Usr_Cancel";
            this.btn_Usr_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Usr_Cancel.TabIndex = 75;
            this.btn_Usr_Cancel.TabStop = false;
            this.btn_Usr_Cancel.Text = "Cancel";
            this.btn_Usr_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Usr_Cancel, "Cancel the change of user data without saving changes.");
            this.btn_Usr_Cancel.UseMnemonic = false;
            this.btn_Usr_Cancel.UseVisualStyleBackColor = true;
            this.btn_Usr_Cancel.Click += new System.EventHandler(this.btn_Usr_Cancel_Click);
            // 
            // btn_Usr_Email
            // 
            this.btn_Usr_Email.Image = global::FebUserAdmin.Properties.Resources.email1;
            this.btn_Usr_Email.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Usr_Email.Location = new System.Drawing.Point(79, 163);
            this.btn_Usr_Email.Name = "btn_Usr_Email";
            this.btn_Usr_Email.Size = new System.Drawing.Size(25, 23);
            this.btn_Usr_Email.TabIndex = 73;
            this.btn_Usr_Email.TabStop = false;
            this.toolTip1.SetToolTip(this.btn_Usr_Email, "Send email");
            this.btn_Usr_Email.UseVisualStyleBackColor = true;
            this.btn_Usr_Email.Click += new System.EventHandler(this.btn_Usr_Email_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::FebUserAdmin.Properties.Resources.user1;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(470, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 81;
            this.pictureBox2.TabStop = false;
            // 
            // btn_Usr_NewUser
            // 
            this.btn_Usr_NewUser.Image = global::FebUserAdmin.Properties.Resources.user_add1;
            this.btn_Usr_NewUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Usr_NewUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Usr_NewUser.Location = new System.Drawing.Point(384, 317);
            this.btn_Usr_NewUser.Name = "btn_Usr_NewUser";
            this.btn_Usr_NewUser.Size = new System.Drawing.Size(100, 23);
            this.btn_Usr_NewUser.TabIndex = 50;
            this.btn_Usr_NewUser.TabStop = false;
            this.btn_Usr_NewUser.Text = "New user";
            this.btn_Usr_NewUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_Usr_NewUser, "Create new account");
            this.btn_Usr_NewUser.UseMnemonic = false;
            this.btn_Usr_NewUser.UseVisualStyleBackColor = true;
            this.btn_Usr_NewUser.Click += new System.EventHandler(this.btn_Usr_NewUser_Click);
            // 
            // iml_CheckUncheck
            // 
            this.iml_CheckUncheck.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iml_CheckUncheck.ImageStream")));
            this.iml_CheckUncheck.TransparentColor = System.Drawing.Color.Transparent;
            this.iml_CheckUncheck.Images.SetKeyName(0, "uncheckbox1.png");
            this.iml_CheckUncheck.Images.SetKeyName(1, "checkbox1.png");
            // 
            // frm_UserAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(863, 589);
            this.Controls.Add(this.pnl_Centre);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(984, 800);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(782, 627);
            this.Name = "frm_UserAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User administration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_UserAdmin_FormClosing);
            this.Load += new System.EventHandler(this.frm_UserAdmin_Load);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_Com_Lanmebex_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_Com_Rentevia_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_Com_Torletra_logo)).EndInit();
            this.pnl_Centre.ResumeLayout(false);
            this.pnl_Left.ResumeLayout(false);
            this.popUpMenu1.ResumeLayout(false);
            this.pnl_Right.ResumeLayout(false);
            this.tab_Right.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_GenCmplt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_ImpEarthNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Ifc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Eng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Swe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Dan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Eng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Nor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Swe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Lan_Dan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Com_Dim_Nor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
