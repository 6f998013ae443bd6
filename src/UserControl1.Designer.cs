namespace Vyvojove_prostredi_FENVENO
{
	partial class UserControl1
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
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.výstupníFunkceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spojitýVýstupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.blokaceVýstupůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rozhodovacíVýrazyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.matematickéFunkceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vypočtiStředníHodnotuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zjistiMaximumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zjistiMinimumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sčítáníOdečítáníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.násobeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.speciálníFunkceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.provozníHodinyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kaskádníŘazeníObjektůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.výpočetEkvitermníKřivkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kalorimetrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nemáVýznamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kopírovatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vyjmoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vložitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.výstupníFunkceToolStripMenuItem,
			this.rozhodovacíVýrazyToolStripMenuItem,
			this.matematickéFunkceToolStripMenuItem,
			this.speciálníFunkceToolStripMenuItem,
			this.nemáVýznamToolStripMenuItem,
			this.kopírovatToolStripMenuItem,
			this.vyjmoutToolStripMenuItem,
			this.vložitToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(183, 202);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1Opening);
			// 
			// výstupníFunkceToolStripMenuItem
			// 
			this.výstupníFunkceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.spojitýVýstupToolStripMenuItem,
			this.spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem,
			this.blokaceVýstupůToolStripMenuItem});
			this.výstupníFunkceToolStripMenuItem.Name = "výstupníFunkceToolStripMenuItem";
			this.výstupníFunkceToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.výstupníFunkceToolStripMenuItem.Text = "Výstupní funkce";
			this.výstupníFunkceToolStripMenuItem.Click += new System.EventHandler(this.VýstupníFunkceToolStripMenuItemClick);
			// 
			// spojitýVýstupToolStripMenuItem
			// 
			this.spojitýVýstupToolStripMenuItem.Name = "spojitýVýstupToolStripMenuItem";
			this.spojitýVýstupToolStripMenuItem.Size = new System.Drawing.Size(348, 22);
			this.spojitýVýstupToolStripMenuItem.Text = "spojitý nebo binární výstup";
			this.spojitýVýstupToolStripMenuItem.Click += new System.EventHandler(this.SpojitýVýstupToolStripMenuItemClick);
			// 
			// blokaceVýstupůToolStripMenuItem
			// 
			this.blokaceVýstupůToolStripMenuItem.Name = "blokaceVýstupůToolStripMenuItem";
			this.blokaceVýstupůToolStripMenuItem.Size = new System.Drawing.Size(348, 22);
			this.blokaceVýstupůToolStripMenuItem.Text = "blokace výstupů";
			this.blokaceVýstupůToolStripMenuItem.Click += new System.EventHandler(this.BlokaceVýstupůToolStripMenuItemClick);
			// 
			// rozhodovacíVýrazyToolStripMenuItem
			// 
			this.rozhodovacíVýrazyToolStripMenuItem.Name = "rozhodovacíVýrazyToolStripMenuItem";
			this.rozhodovacíVýrazyToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.rozhodovacíVýrazyToolStripMenuItem.Text = "Rozhodovací výrazy";
			this.rozhodovacíVýrazyToolStripMenuItem.Click += new System.EventHandler(this.RozhodovacíVýrazyToolStripMenuItemClick);
			// 
			// matematickéFunkceToolStripMenuItem
			// 
			this.matematickéFunkceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.vypočtiStředníHodnotuToolStripMenuItem,
			this.zjistiMaximumToolStripMenuItem,
			this.zjistiMinimumToolStripMenuItem,
			this.sčítáníOdečítáníToolStripMenuItem,
			this.násobeníToolStripMenuItem});
			this.matematickéFunkceToolStripMenuItem.Name = "matematickéFunkceToolStripMenuItem";
			this.matematickéFunkceToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.matematickéFunkceToolStripMenuItem.Text = "Matematické funkce";
			// 
			// vypočtiStředníHodnotuToolStripMenuItem
			// 
			this.vypočtiStředníHodnotuToolStripMenuItem.Name = "vypočtiStředníHodnotuToolStripMenuItem";
			this.vypočtiStředníHodnotuToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.vypočtiStředníHodnotuToolStripMenuItem.Text = "vypočti střední hodnotu";
			this.vypočtiStředníHodnotuToolStripMenuItem.Click += new System.EventHandler(this.VypočtiStředníHodnotuToolStripMenuItemClick);
			// 
			// zjistiMaximumToolStripMenuItem
			// 
			this.zjistiMaximumToolStripMenuItem.Name = "zjistiMaximumToolStripMenuItem";
			this.zjistiMaximumToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.zjistiMaximumToolStripMenuItem.Text = "zjisti maximum";
			this.zjistiMaximumToolStripMenuItem.Click += new System.EventHandler(this.ZjistiMaximumToolStripMenuItemClick);
			// 
			// zjistiMinimumToolStripMenuItem
			// 
			this.zjistiMinimumToolStripMenuItem.Name = "zjistiMinimumToolStripMenuItem";
			this.zjistiMinimumToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.zjistiMinimumToolStripMenuItem.Text = "zjisti minimum";
			this.zjistiMinimumToolStripMenuItem.Click += new System.EventHandler(this.ZjistiMinimumToolStripMenuItemClick);
			// 
			// sčítáníOdečítáníToolStripMenuItem
			// 
			this.sčítáníOdečítáníToolStripMenuItem.Name = "sčítáníOdečítáníToolStripMenuItem";
			this.sčítáníOdečítáníToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.sčítáníOdečítáníToolStripMenuItem.Text = "sčítání, odečítání";
			this.sčítáníOdečítáníToolStripMenuItem.Click += new System.EventHandler(this.SčítáníOdečítáníToolStripMenuItemClick);
			// 
			// násobeníToolStripMenuItem
			// 
			this.násobeníToolStripMenuItem.Name = "násobeníToolStripMenuItem";
			this.násobeníToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.násobeníToolStripMenuItem.Text = "násobení";
			this.násobeníToolStripMenuItem.Click += new System.EventHandler(this.NásobeníToolStripMenuItemClick);
			// 
			// speciálníFunkceToolStripMenuItem
			// 
			this.speciálníFunkceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.provozníHodinyToolStripMenuItem,
			this.kaskádníŘazeníObjektůToolStripMenuItem,
			this.výpočetEkvitermníKřivkyToolStripMenuItem,
			this.kalorimetrToolStripMenuItem});
			this.speciálníFunkceToolStripMenuItem.Name = "speciálníFunkceToolStripMenuItem";
			this.speciálníFunkceToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.speciálníFunkceToolStripMenuItem.Text = "speciální funkce";
			// 
			// provozníHodinyToolStripMenuItem
			// 
			this.provozníHodinyToolStripMenuItem.Name = "provozníHodinyToolStripMenuItem";
			this.provozníHodinyToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.provozníHodinyToolStripMenuItem.Text = "provozní hodiny ";
			this.provozníHodinyToolStripMenuItem.Click += new System.EventHandler(this.ProvozníHodinyToolStripMenuItemClick);
			// 
			// kaskádníŘazeníObjektůToolStripMenuItem
			// 
			this.kaskádníŘazeníObjektůToolStripMenuItem.Name = "kaskádníŘazeníObjektůToolStripMenuItem";
			this.kaskádníŘazeníObjektůToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.kaskádníŘazeníObjektůToolStripMenuItem.Text = "kaskádní řazení podle provozních hodin";
			this.kaskádníŘazeníObjektůToolStripMenuItem.Click += new System.EventHandler(this.KaskádníŘazeníObjektůToolStripMenuItemClick);
			// 
			// výpočetEkvitermníKřivkyToolStripMenuItem
			// 
			this.výpočetEkvitermníKřivkyToolStripMenuItem.Name = "výpočetEkvitermníKřivkyToolStripMenuItem";
			this.výpočetEkvitermníKřivkyToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.výpočetEkvitermníKřivkyToolStripMenuItem.Text = "výpočet ekvitermní křivky";
			this.výpočetEkvitermníKřivkyToolStripMenuItem.Click += new System.EventHandler(this.VýpočetEkvitermníKřivkyToolStripMenuItemClick);
			// 
			// kalorimetrToolStripMenuItem
			// 
			this.kalorimetrToolStripMenuItem.Name = "kalorimetrToolStripMenuItem";
			this.kalorimetrToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.kalorimetrToolStripMenuItem.Text = "kalorimetr";
			this.kalorimetrToolStripMenuItem.Click += new System.EventHandler(this.KalorimetrToolStripMenuItemClick);
			// 
			// nemáVýznamToolStripMenuItem
			// 
			this.nemáVýznamToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.nemáVýznamToolStripMenuItem.Name = "nemáVýznamToolStripMenuItem";
			this.nemáVýznamToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.nemáVýznamToolStripMenuItem.Text = "* odstranit";
			this.nemáVýznamToolStripMenuItem.Click += new System.EventHandler(this.NemáVýznamToolStripMenuItemClick);
			// 
			// kopírovatToolStripMenuItem
			// 
			this.kopírovatToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.kopírovatToolStripMenuItem.Name = "kopírovatToolStripMenuItem";
			this.kopírovatToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.kopírovatToolStripMenuItem.Text = "* kopírovat";
			this.kopírovatToolStripMenuItem.Click += new System.EventHandler(this.KopírovatToolStripMenuItemClick);
			// 
			// vyjmoutToolStripMenuItem
			// 
			this.vyjmoutToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.vyjmoutToolStripMenuItem.Name = "vyjmoutToolStripMenuItem";
			this.vyjmoutToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.vyjmoutToolStripMenuItem.Text = "* vyjmout";
			this.vyjmoutToolStripMenuItem.Click += new System.EventHandler(this.VyjmoutToolStripMenuItemClick);
			// 
			// vložitToolStripMenuItem
			// 
			this.vložitToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.vložitToolStripMenuItem.Name = "vložitToolStripMenuItem";
			this.vložitToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.vložitToolStripMenuItem.Text = "* vložit";
			this.vložitToolStripMenuItem.Click += new System.EventHandler(this.VložitToolStripMenuItemClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(37, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "label1";
			this.label1.Click += new System.EventHandler(this.Label1Click);
			// 
			// spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem
			// 
			this.spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem.Name = "spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem";
			this.spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem.Size = new System.Drawing.Size(348, 22);
			this.spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem.Text = "spojitý nebo binární výstup s nastavitelnými parametry";
			this.spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem.Click += new System.EventHandler(this.SpojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItemClick);
			// 
			// UserControl1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Name = "UserControl1";
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.ToolStripMenuItem spojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem násobeníToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kalorimetrToolStripMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripMenuItem provozníHodinyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sčítáníOdečítáníToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kopírovatToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem vložitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem vyjmoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nemáVýznamToolStripMenuItem;
		public System.Windows.Forms.ToolStripMenuItem výpočetEkvitermníKřivkyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zjistiMinimumToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zjistiMaximumToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kaskádníŘazeníObjektůToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem speciálníFunkceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem vypočtiStředníHodnotuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem matematickéFunkceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rozhodovacíVýrazyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem blokaceVýstupůToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem spojitýVýstupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem výstupníFunkceToolStripMenuItem;
		public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
	}
}
