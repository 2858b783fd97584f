namespace GARVEREL.Systems.Setup.Forms
{
    partial class frmRoles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Authorized");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Members", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Authorized");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Young", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Customer", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Authorized");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Paiwi", new System.Windows.Forms.TreeNode[] {
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Authorized");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Point Of Sale", new System.Windows.Forms.TreeNode[] {
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32});
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Authorized");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Return From Customer", new System.Windows.Forms.TreeNode[] {
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Sales", new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode33,
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Authorized");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Vendor", new System.Windows.Forms.TreeNode[] {
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49});
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Purchase Request", new System.Windows.Forms.TreeNode[] {
            treeNode51,
            treeNode52,
            treeNode53,
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57});
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("Receipt From Vendor", new System.Windows.Forms.TreeNode[] {
            treeNode59,
            treeNode60,
            treeNode61,
            treeNode62,
            treeNode63,
            treeNode64,
            treeNode65});
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("Return Goods", new System.Windows.Forms.TreeNode[] {
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70,
            treeNode71,
            treeNode72,
            treeNode73});
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("Purchasing", new System.Windows.Forms.TreeNode[] {
            treeNode50,
            treeNode58,
            treeNode66,
            treeNode74});
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("Finance");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("Item", new System.Windows.Forms.TreeNode[] {
            treeNode77,
            treeNode78,
            treeNode79,
            treeNode80,
            treeNode81,
            treeNode82,
            treeNode83});
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("Request Template", new System.Windows.Forms.TreeNode[] {
            treeNode85,
            treeNode86,
            treeNode87,
            treeNode88,
            treeNode89,
            treeNode90,
            treeNode91});
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("Request Stock", new System.Windows.Forms.TreeNode[] {
            treeNode93,
            treeNode94,
            treeNode95,
            treeNode96,
            treeNode97,
            treeNode98,
            treeNode99});
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("Receiving Report", new System.Windows.Forms.TreeNode[] {
            treeNode101,
            treeNode102,
            treeNode103,
            treeNode104,
            treeNode105,
            treeNode106,
            treeNode107});
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("Approved");
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("Issuance", new System.Windows.Forms.TreeNode[] {
            treeNode109,
            treeNode110,
            treeNode111,
            treeNode112,
            treeNode113,
            treeNode114,
            treeNode115});
            System.Windows.Forms.TreeNode treeNode117 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode118 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode119 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode121 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode122 = new System.Windows.Forms.TreeNode("Approve");
            System.Windows.Forms.TreeNode treeNode123 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode124 = new System.Windows.Forms.TreeNode("Adjustment", new System.Windows.Forms.TreeNode[] {
            treeNode117,
            treeNode118,
            treeNode119,
            treeNode120,
            treeNode121,
            treeNode122,
            treeNode123});
            System.Windows.Forms.TreeNode treeNode125 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode126 = new System.Windows.Forms.TreeNode("Add");
            System.Windows.Forms.TreeNode treeNode127 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode128 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode129 = new System.Windows.Forms.TreeNode("Cancel");
            System.Windows.Forms.TreeNode treeNode130 = new System.Windows.Forms.TreeNode("Approve");
            System.Windows.Forms.TreeNode treeNode131 = new System.Windows.Forms.TreeNode("Authorize");
            System.Windows.Forms.TreeNode treeNode132 = new System.Windows.Forms.TreeNode("Stock Count", new System.Windows.Forms.TreeNode[] {
            treeNode125,
            treeNode126,
            treeNode127,
            treeNode128,
            treeNode129,
            treeNode130,
            treeNode131});
            System.Windows.Forms.TreeNode treeNode133 = new System.Windows.Forms.TreeNode("Inventory", new System.Windows.Forms.TreeNode[] {
            treeNode84,
            treeNode92,
            treeNode100,
            treeNode108,
            treeNode116,
            treeNode124,
            treeNode132});
            System.Windows.Forms.TreeNode treeNode134 = new System.Windows.Forms.TreeNode("Accounting");
            System.Windows.Forms.TreeNode treeNode135 = new System.Windows.Forms.TreeNode("Savings and Loan");
            System.Windows.Forms.TreeNode treeNode136 = new System.Windows.Forms.TreeNode("Investment");
            System.Windows.Forms.TreeNode treeNode137 = new System.Windows.Forms.TreeNode("Systems");
            this.tvUserAccess = new System.Windows.Forms.TreeView();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvUserAccess
            // 
            this.tvUserAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvUserAccess.CheckBoxes = true;
            this.tvUserAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUserAccess.Location = new System.Drawing.Point(0, 0);
            this.tvUserAccess.Name = "tvUserAccess";
            treeNode1.Name = "Node15";
            treeNode1.Text = "View";
            treeNode2.Name = "Node16";
            treeNode2.Text = "Add";
            treeNode3.Name = "Node17";
            treeNode3.Text = "Edit";
            treeNode4.Name = "Node18";
            treeNode4.Text = "Print";
            treeNode5.Name = "Node19";
            treeNode5.Text = "Cancel";
            treeNode6.Name = "Node20";
            treeNode6.Text = "Approved";
            treeNode7.Name = "Node21";
            treeNode7.Text = "Authorized";
            treeNode8.Name = "Node12";
            treeNode8.Text = "Members";
            treeNode9.Name = "Node22";
            treeNode9.Text = "View";
            treeNode10.Name = "Node23";
            treeNode10.Text = "Add";
            treeNode11.Name = "Node24";
            treeNode11.Text = "Edit";
            treeNode12.Name = "Node25";
            treeNode12.Text = "Print";
            treeNode13.Name = "Node26";
            treeNode13.Text = "Cancel";
            treeNode14.Name = "Node27";
            treeNode14.Text = "Approved";
            treeNode15.Name = "Node28";
            treeNode15.Text = "Authorized";
            treeNode16.Name = "Node13";
            treeNode16.Text = "Young";
            treeNode17.Name = "Node0";
            treeNode17.Tag = "yeah";
            treeNode17.Text = "Customer";
            treeNode18.Name = "Node32";
            treeNode18.Text = "View";
            treeNode19.Name = "Node33";
            treeNode19.Text = "Add";
            treeNode20.Name = "Node34";
            treeNode20.Text = "Edit";
            treeNode21.Name = "Node35";
            treeNode21.Text = "Print";
            treeNode22.Name = "Node36";
            treeNode22.Text = "Cancel";
            treeNode23.Name = "Node37";
            treeNode23.Text = "Approved";
            treeNode24.Name = "Node38";
            treeNode24.Text = "Authorized";
            treeNode25.Name = "Node29";
            treeNode25.Text = "Paiwi";
            treeNode26.Name = "Node39";
            treeNode26.Text = "View";
            treeNode27.Name = "Node40";
            treeNode27.Text = "Add";
            treeNode28.Name = "Node41";
            treeNode28.Text = "Edit";
            treeNode29.Name = "Node42";
            treeNode29.Text = "Print";
            treeNode30.Name = "Node43";
            treeNode30.Text = "Cancel";
            treeNode31.Name = "Node44";
            treeNode31.Text = "Approved";
            treeNode32.Name = "Node45";
            treeNode32.Text = "Authorized";
            treeNode33.Name = "Node30";
            treeNode33.Text = "Point Of Sale";
            treeNode34.Name = "Node46";
            treeNode34.Text = "View";
            treeNode35.Name = "Node47";
            treeNode35.Text = "Add";
            treeNode36.Name = "Node48";
            treeNode36.Text = "Edit";
            treeNode37.Name = "Node49";
            treeNode37.Text = "Print";
            treeNode38.Name = "Node50";
            treeNode38.Text = "Cancel";
            treeNode39.Name = "Node51";
            treeNode39.Text = "Approved";
            treeNode40.Name = "Node52";
            treeNode40.Text = "Authorized";
            treeNode41.Name = "Node31";
            treeNode41.Text = "Return From Customer";
            treeNode42.Name = "Node4";
            treeNode42.Text = "Sales";
            treeNode43.Name = "Node60";
            treeNode43.Text = "View";
            treeNode44.Name = "Node61";
            treeNode44.Text = "Add";
            treeNode45.Name = "Node62";
            treeNode45.Text = "Edit";
            treeNode46.Name = "Node63";
            treeNode46.Text = "Print";
            treeNode47.Name = "Node64";
            treeNode47.Text = "Cancel";
            treeNode48.Name = "Node65";
            treeNode48.Text = "Approved";
            treeNode49.Name = "Node66";
            treeNode49.Text = "Authorized";
            treeNode50.Name = "Node53";
            treeNode50.Text = "Vendor";
            treeNode51.Name = "Node67";
            treeNode51.Text = "View";
            treeNode52.Name = "Node68";
            treeNode52.Text = "Add";
            treeNode53.Name = "Node69";
            treeNode53.Text = "Edit";
            treeNode54.Name = "Node70";
            treeNode54.Text = "Print";
            treeNode55.Name = "Node71";
            treeNode55.Text = "Cancel";
            treeNode56.Name = "Node72";
            treeNode56.Text = "Approved";
            treeNode57.Name = "Node73";
            treeNode57.Text = "Authorize";
            treeNode58.Name = "Node54";
            treeNode58.Text = "Purchase Request";
            treeNode59.Name = "Node74";
            treeNode59.Text = "View";
            treeNode60.Name = "Node75";
            treeNode60.Text = "Add";
            treeNode61.Name = "Node76";
            treeNode61.Text = "Edit";
            treeNode62.Name = "Node77";
            treeNode62.Text = "Print";
            treeNode63.Name = "Node78";
            treeNode63.Text = "Cancel";
            treeNode64.Name = "Node79";
            treeNode64.Text = "Approved";
            treeNode65.Name = "Node80";
            treeNode65.Text = "Authorize";
            treeNode66.Name = "Node58";
            treeNode66.Text = "Receipt From Vendor";
            treeNode67.Name = "Node81";
            treeNode67.Text = "View";
            treeNode68.Name = "Node82";
            treeNode68.Text = "Add";
            treeNode69.Name = "Node83";
            treeNode69.Text = "Edit";
            treeNode70.Name = "Node84";
            treeNode70.Text = "Print";
            treeNode71.Name = "Node85";
            treeNode71.Text = "Cancel";
            treeNode72.Name = "Node86";
            treeNode72.Text = "Approved";
            treeNode73.Name = "Node87";
            treeNode73.Text = "Authorize";
            treeNode74.Name = "Node59";
            treeNode74.Text = "Return Goods";
            treeNode75.Name = "Node5";
            treeNode75.Text = "Purchasing";
            treeNode76.Name = "Node6";
            treeNode76.Text = "Finance";
            treeNode77.Name = "Node95";
            treeNode77.Text = "View";
            treeNode78.Name = "Node96";
            treeNode78.Text = "Add";
            treeNode79.Name = "Node97";
            treeNode79.Text = "Edit";
            treeNode80.Name = "Node98";
            treeNode80.Text = "Print";
            treeNode81.Name = "Node99";
            treeNode81.Text = "Cancel";
            treeNode82.Name = "Node100";
            treeNode82.Text = "Approved";
            treeNode83.Name = "Node101";
            treeNode83.Text = "Authorize";
            treeNode84.Name = "Node88";
            treeNode84.Text = "Item";
            treeNode85.Name = "Node102";
            treeNode85.Text = "View";
            treeNode86.Name = "Node103";
            treeNode86.Text = "Add";
            treeNode87.Name = "Node104";
            treeNode87.Text = "Edit";
            treeNode88.Name = "Node105";
            treeNode88.Text = "Print";
            treeNode89.Name = "Node106";
            treeNode89.Text = "Cancel";
            treeNode90.Name = "Node107";
            treeNode90.Text = "Approved";
            treeNode91.Name = "Node108";
            treeNode91.Text = "Authorize";
            treeNode92.Name = "Node89";
            treeNode92.Text = "Request Template";
            treeNode93.Name = "Node109";
            treeNode93.Text = "View";
            treeNode94.Name = "Node110";
            treeNode94.Text = "Add";
            treeNode95.Name = "Node111";
            treeNode95.Text = "Edit";
            treeNode96.Name = "Node112";
            treeNode96.Text = "Print";
            treeNode97.Name = "Node113";
            treeNode97.Text = "Cancel";
            treeNode98.Name = "Node114";
            treeNode98.Text = "Approved";
            treeNode99.Name = "Node115";
            treeNode99.Text = "Authorize";
            treeNode100.Name = "Node90";
            treeNode100.Text = "Request Stock";
            treeNode101.Name = "Node116";
            treeNode101.Text = "View";
            treeNode102.Name = "Node117";
            treeNode102.Text = "Add";
            treeNode103.Name = "Node118";
            treeNode103.Text = "Edit";
            treeNode104.Name = "Node119";
            treeNode104.Text = "Print";
            treeNode105.Name = "Node120";
            treeNode105.Text = "Cancel";
            treeNode106.Name = "Node121";
            treeNode106.Text = "Approved";
            treeNode107.Name = "Node122";
            treeNode107.Text = "Authorize";
            treeNode108.Name = "Node91";
            treeNode108.Text = "Receiving Report";
            treeNode109.Name = "Node123";
            treeNode109.Text = "View";
            treeNode110.Name = "Node124";
            treeNode110.Text = "Add";
            treeNode111.Name = "Node125";
            treeNode111.Text = "Edit";
            treeNode112.Name = "Node126";
            treeNode112.Text = "Print";
            treeNode113.Name = "Node127";
            treeNode113.Text = "Cancel";
            treeNode114.Name = "Node128";
            treeNode114.Text = "Approved";
            treeNode115.Name = "Node129";
            treeNode115.Text = "Authorize";
            treeNode116.Name = "Node92";
            treeNode116.Text = "Issuance";
            treeNode117.Name = "Node130";
            treeNode117.Text = "View";
            treeNode118.Name = "Node131";
            treeNode118.Text = "Add";
            treeNode119.Name = "Node132";
            treeNode119.Text = "Edit";
            treeNode120.Name = "Node133";
            treeNode120.Text = "Print";
            treeNode121.Name = "Node134";
            treeNode121.Text = "Cancel";
            treeNode122.Name = "Node135";
            treeNode122.Text = "Approve";
            treeNode123.Name = "Node136";
            treeNode123.Text = "Authorize";
            treeNode124.Name = "Node93";
            treeNode124.Text = "Adjustment";
            treeNode125.Name = "Node137";
            treeNode125.Text = "View";
            treeNode126.Name = "Node138";
            treeNode126.Text = "Add";
            treeNode127.Name = "Node139";
            treeNode127.Text = "Edit";
            treeNode128.Name = "Node140";
            treeNode128.Text = "Print";
            treeNode129.Name = "Node141";
            treeNode129.Text = "Cancel";
            treeNode130.Name = "Node142";
            treeNode130.Text = "Approve";
            treeNode131.Name = "Node143";
            treeNode131.Text = "Authorize";
            treeNode132.Name = "Node94";
            treeNode132.Text = "Stock Count";
            treeNode133.Name = "Node7";
            treeNode133.Text = "Inventory";
            treeNode134.Name = "Node8";
            treeNode134.Text = "Accounting";
            treeNode135.Name = "Node9";
            treeNode135.Text = "Savings and Loan";
            treeNode136.Name = "Node10";
            treeNode136.Text = "Investment";
            treeNode137.Name = "Node11";
            treeNode137.Tag = "inad";
            treeNode137.Text = "Systems";
            this.tvUserAccess.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode42,
            treeNode75,
            treeNode76,
            treeNode133,
            treeNode134,
            treeNode135,
            treeNode136,
            treeNode137});
            this.tvUserAccess.Size = new System.Drawing.Size(257, 369);
            this.tvUserAccess.TabIndex = 1;
            this.tvUserAccess.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvUserAccess_AfterCheck);
            this.tvUserAccess.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvUserAccess_AfterSelect);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.tvUserAccess);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(333, 12);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(257, 369);
            this.metroPanel1.TabIndex = 2;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // frmRoles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 394);
            this.Controls.Add(this.metroPanel1);
            this.Name = "frmRoles";
            this.Text = "frmRoles";
            this.Load += new System.EventHandler(this.frmRoles_Load);
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvUserAccess;
        private MetroFramework.Controls.MetroPanel metroPanel1;
    }
}
