/*
 * A Windows Forms dialog where the user picks a font for each of three captions (Commodity,
 * Special Message, Ingredients) in each of eight scale groups, which makes 24 combo boxes. On
 * load, and again on Refresh, Load_Fonts binds every combo to its own font list from
 * Format.QueryFont and then selects the ids stored in the first row returned by
 * Scales_Font.QueryScale_Fonts. Save reads each combo's SelectedValue as an int and passes all 24
 * to Scales_Font.Edit_Font_Settings. InitializeComponent builds the layout through
 * SetupScaleGroup, SetupCombo and SetupCaption, which fix every group to the same positions and
 * sizes. Any exception during load or save is shown in a message box.
 */
using System;
namespace Scales_Cloud
{
	public class Fonts : DevComponents.DotNetBar.OfficeForm
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM100_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM100_SP;
		/// <summary>
		/// In each group, SetupScaleGroup gives the three caption boxes in declaration order the
		/// Ingredients, Special Message and Commodity captions; for example textBoxX1, textBoxX5
		/// and textBoxX7 in the SM100 group.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM100_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM300_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM300_SP;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM300_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
		private System.Windows.Forms.GroupBox groupBox3;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM500_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM500_SP;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM500_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// The SM5300 combos sit in groupBox6, captioned "Future Use Font". The SM5500 combos sit
		/// in groupBox8, whose caption names SM5500, SM5300 and merged sections.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM5300_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM5300_SP;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM5300_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
		private System.Windows.Forms.GroupBox groupBox7;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_DPS_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_DPS_SP;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_DPS_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
		private System.Windows.Forms.GroupBox groupBox8;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM5500_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM5500_SP;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX17;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM5500_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX18;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox10;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM120_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM120_SP;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX19;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX20;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_SM120_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX21;
		private System.Windows.Forms.GroupBox groupBox11;
		/// <summary>
		/// The MS combos sit in groupBox11, also captioned "Future Use Font".
		/// </summary>
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_MS_Ingrd;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_MS_SP;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX22;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX23;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_MS_Commodity;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX24;
		private DevComponents.DotNetBar.BubbleBar bubbleBar1;
		private DevComponents.DotNetBar.BubbleBarTab bubbleBarTab1;
		private DevComponents.DotNetBar.BubbleButton btn_Save;
		private DevComponents.DotNetBar.BubbleButton btn_Query;
		/// <summary>
		/// The container owns bubbleBarTab1, which is created with it, and Dispose disposes it
		/// along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; the font lists and saved choices are loaded later, by the Load
		/// event that InitializeComponent wires to Fonts_Load.
		/// </summary>
		public Fonts()
		{
			this.InitializeComponent();
		}

		private void Fonts_Load(object sender, System.EventArgs e)
		{
			this.Load_Fonts();
		}

		/// <summary>
		/// Fills all 24 combos and then applies the saved settings. Because it rebinds every
		/// DataSource, calling it again discards any choice the user has not yet saved.
		/// </summary>
		private void Load_Fonts()
		{
			try
			{
				// One Format instance serves all 24 QueryFont calls.
				Format fmt = new Format();
				// Each combo gets its own DataTable from a separate query. Combos bound to the
				// same table object share one position in the form's BindingContext, so choosing a
				// font in one would move all the others.
				System.Data.DataTable db_CM = fmt.QueryFont();
				// ValueMember Font_ID is what SelectedValue returns, both when saved ids are
				// applied below and when btn_Save_Click casts the selections to int.
				this.cmb_SM100_Commodity.DisplayMember = "Font_Name";
				this.cmb_SM100_Commodity.ValueMember = "Font_ID";
				this.cmb_SM100_Commodity.DataSource = db_CM;
				System.Data.DataTable db_SP = fmt.QueryFont();
				this.cmb_SM100_SP.DisplayMember = "Font_Name";
				this.cmb_SM100_SP.ValueMember = "Font_ID";
				this.cmb_SM100_SP.DataSource = db_SP;
				System.Data.DataTable db_Ingrd = fmt.QueryFont();
				this.cmb_SM100_Ingrd.DisplayMember = "Font_Name";
				this.cmb_SM100_Ingrd.ValueMember = "Font_ID";
				this.cmb_SM100_Ingrd.DataSource = db_Ingrd;
				System.Data.DataTable db_SM300_CM = fmt.QueryFont();
				this.cmb_SM300_Commodity.DisplayMember = "Font_Name";
				this.cmb_SM300_Commodity.ValueMember = "Font_ID";
				this.cmb_SM300_Commodity.DataSource = db_SM300_CM;
				System.Data.DataTable db_SM300_SP = fmt.QueryFont();
				this.cmb_SM300_SP.DisplayMember = "Font_Name";
				this.cmb_SM300_SP.ValueMember = "Font_ID";
				this.cmb_SM300_SP.DataSource = db_SM300_SP;
				System.Data.DataTable db_SM300_Ingrd = fmt.QueryFont();
				this.cmb_SM300_Ingrd.DisplayMember = "Font_Name";
				this.cmb_SM300_Ingrd.ValueMember = "Font_ID";
				this.cmb_SM300_Ingrd.DataSource = db_SM300_Ingrd;
				System.Data.DataTable db_SM500_CM = fmt.QueryFont();
				this.cmb_SM500_Commodity.DisplayMember = "Font_Name";
				this.cmb_SM500_Commodity.ValueMember = "Font_ID";
				this.cmb_SM500_Commodity.DataSource = db_SM500_CM;
				System.Data.DataTable db_SM500_SP = fmt.QueryFont();
				this.cmb_SM500_SP.DisplayMember = "Font_Name";
				this.cmb_SM500_SP.ValueMember = "Font_ID";
				this.cmb_SM500_SP.DataSource = db_SM500_SP;
				System.Data.DataTable db_SM500_Ingrd = fmt.QueryFont();
				this.cmb_SM500_Ingrd.DisplayMember = "Font_Name";
				this.cmb_SM500_Ingrd.ValueMember = "Font_ID";
				this.cmb_SM500_Ingrd.DataSource = db_SM500_Ingrd;
				System.Data.DataTable db_SM5300_CM = fmt.QueryFont();
				this.cmb_SM5300_Commodity.DisplayMember = "Font_Name";
				this.cmb_SM5300_Commodity.ValueMember = "Font_ID";
				this.cmb_SM5300_Commodity.DataSource = db_SM5300_CM;
				System.Data.DataTable db_SM5300_Ingrd = fmt.QueryFont();
				this.cmb_SM5300_Ingrd.DisplayMember = "Font_Name";
				this.cmb_SM5300_Ingrd.ValueMember = "Font_ID";
				this.cmb_SM5300_Ingrd.DataSource = db_SM5300_Ingrd;
				System.Data.DataTable db_SM5300_SP = fmt.QueryFont();
				this.cmb_SM5300_SP.DisplayMember = "Font_Name";
				this.cmb_SM5300_SP.ValueMember = "Font_ID";
				this.cmb_SM5300_SP.DataSource = db_SM5300_SP;
				System.Data.DataTable db_MS_CM = fmt.QueryFont();
				this.cmb_MS_Commodity.DisplayMember = "Font_Name";
				this.cmb_MS_Commodity.ValueMember = "Font_ID";
				this.cmb_MS_Commodity.DataSource = db_MS_CM;
				System.Data.DataTable db_MS_Ingrd = fmt.QueryFont();
				this.cmb_MS_Ingrd.DisplayMember = "Font_Name";
				this.cmb_MS_Ingrd.ValueMember = "Font_ID";
				this.cmb_MS_Ingrd.DataSource = db_MS_Ingrd;
				System.Data.DataTable db_MS_SP = fmt.QueryFont();
				this.cmb_MS_SP.DisplayMember = "Font_Name";
				this.cmb_MS_SP.ValueMember = "Font_ID";
				this.cmb_MS_SP.DataSource = db_MS_SP;
				System.Data.DataTable db_SM5500_CM = fmt.QueryFont();
				this.cmb_SM5500_Commodity.DisplayMember = "Font_Name";
				this.cmb_SM5500_Commodity.ValueMember = "Font_ID";
				this.cmb_SM5500_Commodity.DataSource = db_SM5500_CM;
				System.Data.DataTable db_SM5500_SP = fmt.QueryFont();
				this.cmb_SM5500_SP.DisplayMember = "Font_Name";
				this.cmb_SM5500_SP.ValueMember = "Font_ID";
				this.cmb_SM5500_SP.DataSource = db_SM5500_SP;
				System.Data.DataTable db_SM5500_Ingrd = fmt.QueryFont();
				this.cmb_SM5500_Ingrd.DisplayMember = "Font_Name";
				this.cmb_SM5500_Ingrd.ValueMember = "Font_ID";
				this.cmb_SM5500_Ingrd.DataSource = db_SM5500_Ingrd;
				System.Data.DataTable db_SM120_CM = fmt.QueryFont();
				this.cmb_SM120_Commodity.DisplayMember = "Font_Name";
				this.cmb_SM120_Commodity.ValueMember = "Font_ID";
				this.cmb_SM120_Commodity.DataSource = db_SM120_CM;
				System.Data.DataTable db_SM120_SP = fmt.QueryFont();
				this.cmb_SM120_SP.DisplayMember = "Font_Name";
				this.cmb_SM120_SP.ValueMember = "Font_ID";
				this.cmb_SM120_SP.DataSource = db_SM120_SP;
				System.Data.DataTable db_SM120_Ingrd = fmt.QueryFont();
				this.cmb_SM120_Ingrd.DisplayMember = "Font_Name";
				this.cmb_SM120_Ingrd.ValueMember = "Font_ID";
				this.cmb_SM120_Ingrd.DataSource = db_SM120_Ingrd;
				System.Data.DataTable db_DPS_CM = fmt.QueryFont();
				this.cmb_DPS_Commodity.DisplayMember = "Font_Name";
				this.cmb_DPS_Commodity.ValueMember = "Font_ID";
				this.cmb_DPS_Commodity.DataSource = db_DPS_CM;
				System.Data.DataTable db_DPS_SP = fmt.QueryFont();
				this.cmb_DPS_SP.DisplayMember = "Font_Name";
				this.cmb_DPS_SP.ValueMember = "Font_ID";
				this.cmb_DPS_SP.DataSource = db_DPS_SP;
				System.Data.DataTable db_DPS_Ingrd = fmt.QueryFont();
				this.cmb_DPS_Ingrd.DisplayMember = "Font_Name";
				this.cmb_DPS_Ingrd.ValueMember = "Font_ID";
				this.cmb_DPS_Ingrd.DataSource = db_DPS_Ingrd;
				// The saved settings are read only after every combo is bound, because
				// SelectedValue can only match items that are already in a bound list.
				Scales_Font sf = new Scales_Font();
				System.Data.DataTable db = sf.QueryScale_Fonts();
				// With no saved row, each combo keeps whatever item binding selected, which is
				// normally the first font in its list.
				if (db.Rows.Count != 0)
				{
					System.Data.DataRow dr = db.Rows[0];
					// Only the first row is used, with one column per scale and caption, such as
					// SM100_Commodity. If a stored id is not among the loaded fonts, the combo
					// ends with no selection.
					this.cmb_SM100_Commodity.SelectedValue = db.Rows[0]["SM100_Commodity"];
					this.cmb_SM100_SP.SelectedValue = db.Rows[0]["SM100_SP"];
					this.cmb_SM100_Ingrd.SelectedValue = db.Rows[0]["SM100_Ingrd"];
					this.cmb_SM300_Commodity.SelectedValue = db.Rows[0]["SM300_Commodity"];
					this.cmb_SM300_SP.SelectedValue = db.Rows[0]["SM300_SP"];
					this.cmb_SM300_Ingrd.SelectedValue = db.Rows[0]["SM300_Ingrd"];
					this.cmb_SM500_Commodity.SelectedValue = db.Rows[0]["SM500_Commodity"];
					this.cmb_SM500_SP.SelectedValue = db.Rows[0]["SM500_SP"];
					this.cmb_SM500_Ingrd.SelectedValue = db.Rows[0]["SM500_Ingrd"];
					this.cmb_SM5300_Commodity.SelectedValue = db.Rows[0]["SM5300_Commodity"];
					this.cmb_SM5300_SP.SelectedValue = db.Rows[0]["SM5300_SP"];
					this.cmb_SM5300_Ingrd.SelectedValue = db.Rows[0]["SM5300_Ingrd"];
					this.cmb_MS_Commodity.SelectedValue = db.Rows[0]["MS_Commodity"];
					this.cmb_MS_SP.SelectedValue = db.Rows[0]["MS_SP"];
					this.cmb_MS_Ingrd.SelectedValue = db.Rows[0]["MS_Ingrd"];
					this.cmb_SM5500_Commodity.SelectedValue = db.Rows[0]["SM5500_Commodity"];
					this.cmb_SM5500_SP.SelectedValue = db.Rows[0]["SM5500_SP"];
					this.cmb_SM5500_Ingrd.SelectedValue = db.Rows[0]["SM5500_Ingrd"];
					this.cmb_SM120_Commodity.SelectedValue = db.Rows[0]["SM120_Commodity"];
					this.cmb_SM120_SP.SelectedValue = db.Rows[0]["SM120_SP"];
					this.cmb_SM120_Ingrd.SelectedValue = db.Rows[0]["SM120_Ingrd"];
					this.cmb_DPS_Commodity.SelectedValue = db.Rows[0]["DPS_Commodity"];
					this.cmb_DPS_SP.SelectedValue = db.Rows[0]["DPS_SP"];
					this.cmb_DPS_Ingrd.SelectedValue = db.Rows[0]["DPS_Ingrd"];
				}
			}
			catch (System.Exception exp)
			{
				// An exception stops the remaining steps. Combos bound before the failure stay
				// bound, and later ones keep their previous data.
				System.Windows.Forms.MessageBox.Show(exp.Message);
			}
		}

		/// <summary>
		/// Collects all 24 selections and writes them in one call; nothing confirms success to the
		/// user.
		/// </summary>
		private void btn_Save_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
		{
			try
			{
				Scales_Font sf = new Scales_Font();
				// This unboxing cast succeeds only when the combo has a selection and Font_ID
				// holds Int32 values. If the value is null or of another type, an exception is
				// thrown, the catch shows it, and Edit_Font_Settings is not called.
				int SM100_Com = (int)this.cmb_SM100_Commodity.SelectedValue;
				int SM100_SP = (int)this.cmb_SM100_SP.SelectedValue;
				int SM100_Ingrd = (int)this.cmb_SM100_Ingrd.SelectedValue;
				int SM300_Com = (int)this.cmb_SM300_Commodity.SelectedValue;
				int SM300_SP = (int)this.cmb_SM300_SP.SelectedValue;
				int SM300_Ingrd = (int)this.cmb_SM300_Ingrd.SelectedValue;
				int SM500_Com = (int)this.cmb_SM500_Commodity.SelectedValue;
				int SM500_SP = (int)this.cmb_SM500_SP.SelectedValue;
				int SM500_Ingrd = (int)this.cmb_SM500_Ingrd.SelectedValue;
				int SM5500_Com = (int)this.cmb_SM5500_Commodity.SelectedValue;
				int SM5500_SP = (int)this.cmb_SM5500_SP.SelectedValue;
				int SM5500_Ingrd = (int)this.cmb_SM5500_Ingrd.SelectedValue;
				int DPS_Com = (int)this.cmb_DPS_Commodity.SelectedValue;
				int DPS_SP = (int)this.cmb_DPS_SP.SelectedValue;
				int DPS_Ingrd = (int)this.cmb_DPS_Ingrd.SelectedValue;
				int SM5300_Com = (int)this.cmb_SM5300_Commodity.SelectedValue;
				int SM5300_SP = (int)this.cmb_SM5300_SP.SelectedValue;
				int SM5300_Ingrd = (int)this.cmb_SM5300_Ingrd.SelectedValue;
				int SM120_Com = (int)this.cmb_SM120_Commodity.SelectedValue;
				int SM120_SP = (int)this.cmb_SM120_SP.SelectedValue;
				int SM120_Ingrd = (int)this.cmb_SM120_Ingrd.SelectedValue;
				int MS_Com = (int)this.cmb_MS_Commodity.SelectedValue;
				int MS_SP = (int)this.cmb_MS_SP.SelectedValue;
				int MS_Ingrd = (int)this.cmb_MS_Ingrd.SelectedValue;
				// The first argument is the constant 1. The scales follow in the order SM100,
				// SM300, SM500, SM5500, DPS, SM5300, SM120, MS, each as commodity, special
				// message, ingredients. This is not the on-screen order, so a new scale must be
				// placed by this signature.
				int rc = sf.Edit_Font_Settings(1, SM100_Com, SM100_SP, SM100_Ingrd, SM300_Com, SM300_SP, SM300_Ingrd, SM500_Com, SM500_SP, SM500_Ingrd, SM5500_Com, SM5500_SP, SM5500_Ingrd, DPS_Com, DPS_SP, DPS_Ingrd, SM5300_Com, SM5300_SP, SM5300_Ingrd, SM120_Com, SM120_SP, SM120_Ingrd, MS_Com, MS_SP, MS_Ingrd);
			}
			catch (System.Exception exp)
			{
				// Because every cast runs before the call, a failed cast leaves nothing written.
				System.Windows.Forms.MessageBox.Show(exp.Message);
			}
		}

		/// <summary>
		/// Refresh re-reads both the font lists and the saved settings, replacing any unsaved
		/// selections.
		/// </summary>
		private void btn_Query_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
		{
			this.Load_Fonts();
		}

		/// <summary>
		/// Disposes the components container only on an explicit dispose; the child controls are
		/// disposed by the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the properties every group box shares. TabIndex is reset to 0 here, so the outer
		/// groups set their TabIndex to 1 after this call.
		/// </summary>
		private void SetupGroup(System.Windows.Forms.GroupBox group, string name, System.Drawing.Point location, string text)
		{
			group.Anchor = System.Windows.Forms.AnchorStyles.None;
			group.Location = location;
			group.Name = name;
			group.TabIndex = 0;
			group.TabStop = false;
			group.Text = text;
		}

		/// <summary>
		/// Every combo sits at x = 122 with size 105×20, and only its top offset differs by row.
		/// The DisplayMember "Text" set here is replaced by "Font_Name" when Load_Fonts binds the
		/// list.
		/// </summary>
		private void SetupCombo(DevComponents.DotNetBar.Controls.ComboBoxEx combo, string name, int top, int tabIndex)
		{
			combo.Anchor = System.Windows.Forms.AnchorStyles.None;
			combo.DisplayMember = "Text";
			combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			combo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			combo.ForeColor = System.Drawing.Color.Blue;
			combo.FormattingEnabled = true;
			combo.ItemHeight = 14;
			combo.Location = new System.Drawing.Point(122, top);
			combo.Name = name;
			combo.Size = new System.Drawing.Size(105, 20);
			combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			combo.TabIndex = tabIndex;
		}

		/// <summary>
		/// Captions are styled as white-on-steel-blue boxes at x = 15, just left of the combos.
		/// TabStop is false, so keyboard tabbing moves only between combos.
		/// </summary>
		private void SetupCaption(DevComponents.DotNetBar.Controls.TextBoxX caption, string name, int top, int tabIndex, string text)
		{
			caption.Anchor = System.Windows.Forms.AnchorStyles.None;
			caption.BackColor = System.Drawing.Color.SteelBlue;
			caption.Border.Class = "TextBoxBorder";
			caption.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			caption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			caption.ForeColor = System.Drawing.Color.White;
			caption.Location = new System.Drawing.Point(15, top);
			caption.Multiline = true;
			caption.Name = name;
			caption.Size = new System.Drawing.Size(101, 22);
			caption.TabIndex = tabIndex;
			caption.TabStop = false;
			caption.Text = text;
			caption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		}

		/// <summary>
		/// Adds the six controls to the group, then lays out three rows. Commodity goes at top 21
		/// (caption at 20), Special Message at 50 (caption at 49) and Ingredients at 78 (caption at
		/// 77), so each caption sits one pixel above its combo. Callers pass tab indices in that
		/// row order; for example the SM100 group passes 1, 2, 3 and the SM300 group 4, 5, 6.
		/// </summary>
		private void SetupScaleGroup(System.Windows.Forms.GroupBox group, string groupName, System.Drawing.Point location, string groupText,
			DevComponents.DotNetBar.Controls.ComboBoxEx ingrd, string ingrdName, int ingrdTab,
			DevComponents.DotNetBar.Controls.ComboBoxEx sp, string spName, int spTab,
			DevComponents.DotNetBar.Controls.TextBoxX ingrdCaption, string ingrdCaptionName,
			DevComponents.DotNetBar.Controls.TextBoxX spCaption, string spCaptionName,
			DevComponents.DotNetBar.Controls.ComboBoxEx commodity, string commodityName, int commodityTab,
			DevComponents.DotNetBar.Controls.TextBoxX commodityCaption, string commodityCaptionName)
		{
			group.Controls.Add(ingrd);
			group.Controls.Add(sp);
			group.Controls.Add(ingrdCaption);
			group.Controls.Add(spCaption);
			group.Controls.Add(commodity);
			group.Controls.Add(commodityCaption);
			this.SetupGroup(group, groupName, location, groupText);
			// Each inner group is 243×118. Callers place groups at x = 14, 266 and 518, a step of
			// 252, so the third ends at 518 + 243 = 761, inside the 777-wide outer group.
			group.Size = new System.Drawing.Size(243, 118);
			this.SetupCombo(ingrd, ingrdName, 78, ingrdTab);
			this.SetupCombo(sp, spName, 50, spTab);
			this.SetupCaption(ingrdCaption, ingrdCaptionName, 77, 165, "Ingredients");
			this.SetupCaption(spCaption, spCaptionName, 49, 165, "Special Message");
			this.SetupCombo(commodity, commodityName, 21, commodityTab);
			this.SetupCaption(commodityCaption, commodityCaptionName, 20, 163, "Commodity");
		}

		/// <summary>
		/// Creates every control first, then suspends layout on each group and the form while
		/// properties are set. Each scale group is configured before its outer group adds it, and
		/// the Save and Refresh buttons are wired to their click handlers. The Load handler is
		/// attached near the end. ResumeLayout(false) restores layout without forcing an immediate
		/// pass, and the bubble bar is wrapped in BeginInit/EndInit so its settings are applied
		/// together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fonts));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmb_SM100_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_SM100_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_SM100_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmb_SM300_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_SM300_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_SM300_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmb_SM500_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_SM500_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_SM500_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cmb_SM5300_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_SM5300_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX11 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_SM5300_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cmb_DPS_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_DPS_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX13 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX14 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_DPS_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX15 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cmb_SM5500_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_SM5500_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX16 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX17 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_SM5500_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX18 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.cmb_SM120_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_SM120_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX19 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX20 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_SM120_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX21 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.cmb_MS_Ingrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmb_MS_SP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX22 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX23 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmb_MS_Commodity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX24 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
			this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
			this.btn_Save = new DevComponents.DotNetBar.BubbleButton();
			this.btn_Query = new DevComponents.DotNetBar.BubbleButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.SetupScaleGroup(this.groupBox1, "groupBox1", new System.Drawing.Point(14, 16), "SM100 Font",
				this.cmb_SM100_Ingrd, "cmb_SM100_Ingrd", 3,
				this.cmb_SM100_SP, "cmb_SM100_SP", 2,
				this.textBoxX1, "textBoxX1",
				this.textBoxX5, "textBoxX5",
				this.cmb_SM100_Commodity, "cmb_SM100_Commodity", 1,
				this.textBoxX7, "textBoxX7");
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			// 
			// groupBox2
			// 
			this.SetupScaleGroup(this.groupBox2, "groupBox2", new System.Drawing.Point(266, 16), "SM300 Font",
				this.cmb_SM300_Ingrd, "cmb_SM300_Ingrd", 6,
				this.cmb_SM300_SP, "cmb_SM300_SP", 5,
				this.textBoxX2, "textBoxX2",
				this.textBoxX3, "textBoxX3",
				this.cmb_SM300_Commodity, "cmb_SM300_Commodity", 4,
				this.textBoxX4, "textBoxX4");
			// 
			// groupBox3
			// 
			this.SetupScaleGroup(this.groupBox3, "groupBox3", new System.Drawing.Point(518, 16), "SM500 Font",
				this.cmb_SM500_Ingrd, "cmb_SM500_Ingrd", 9,
				this.cmb_SM500_SP, "cmb_SM500_SP", 8,
				this.textBoxX6, "textBoxX6",
				this.textBoxX8, "textBoxX8",
				this.cmb_SM500_Commodity, "cmb_SM500_Commodity", 7,
				this.textBoxX9, "textBoxX9");
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.groupBox1);
			this.groupBox5.Controls.Add(this.groupBox2);
			this.groupBox5.Controls.Add(this.groupBox3);
			this.SetupGroup(this.groupBox5, "groupBox5", new System.Drawing.Point(12, 16), "Legacy Scales Font");
			this.groupBox5.Size = new System.Drawing.Size(777, 152);
			this.groupBox5.TabIndex = 1;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.groupBox6);
			this.groupBox4.Controls.Add(this.groupBox7);
			this.groupBox4.Controls.Add(this.groupBox8);
			this.SetupGroup(this.groupBox4, "groupBox4", new System.Drawing.Point(12, 171), "PC Scales Font");
			this.groupBox4.Size = new System.Drawing.Size(777, 152);
			this.groupBox4.TabIndex = 1;
			// 
			// groupBox6
			// 
			this.SetupScaleGroup(this.groupBox6, "groupBox6", new System.Drawing.Point(14, 16), "Future Use Font",
				this.cmb_SM5300_Ingrd, "cmb_SM5300_Ingrd", 12,
				this.cmb_SM5300_SP, "cmb_SM5300_SP", 11,
				this.textBoxX10, "textBoxX10",
				this.textBoxX11, "textBoxX11",
				this.cmb_SM5300_Commodity, "cmb_SM5300_Commodity", 10,
				this.textBoxX12, "textBoxX12");
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			// 
			// groupBox7
			// 
			this.SetupScaleGroup(this.groupBox7, "groupBox7", new System.Drawing.Point(266, 16), "DPS Font",
				this.cmb_DPS_Ingrd, "cmb_DPS_Ingrd", 15,
				this.cmb_DPS_SP, "cmb_DPS_SP", 14,
				this.textBoxX13, "textBoxX13",
				this.textBoxX14, "textBoxX14",
				this.cmb_DPS_Commodity, "cmb_DPS_Commodity", 13,
				this.textBoxX15, "textBoxX15");
			// 
			// groupBox8
			// 
			this.SetupScaleGroup(this.groupBox8, "groupBox8", new System.Drawing.Point(518, 16), "SM5500 / SM5300 / Merged Sections Font",
				this.cmb_SM5500_Ingrd, "cmb_SM5500_Ingrd", 18,
				this.cmb_SM5500_SP, "cmb_SM5500_SP", 17,
				this.textBoxX16, "textBoxX16",
				this.textBoxX17, "textBoxX17",
				this.cmb_SM5500_Commodity, "cmb_SM5500_Commodity", 16,
				this.textBoxX18, "textBoxX18");
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.groupBox10);
			this.groupBox9.Controls.Add(this.groupBox11);
			this.SetupGroup(this.groupBox9, "groupBox9", new System.Drawing.Point(12, 332), "New Series Scales Font");
			this.groupBox9.Size = new System.Drawing.Size(777, 152);
			this.groupBox9.TabIndex = 1;
			// 
			// groupBox10
			// 
			this.SetupScaleGroup(this.groupBox10, "groupBox10", new System.Drawing.Point(14, 16), "SM120 Font",
				this.cmb_SM120_Ingrd, "cmb_SM120_Ingrd", 21,
				this.cmb_SM120_SP, "cmb_SM120_SP", 20,
				this.textBoxX19, "textBoxX19",
				this.textBoxX20, "textBoxX20",
				this.cmb_SM120_Commodity, "cmb_SM120_Commodity", 19,
				this.textBoxX21, "textBoxX21");
			this.groupBox10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			// 
			// groupBox11
			// 
			this.SetupScaleGroup(this.groupBox11, "groupBox11", new System.Drawing.Point(266, 16), "Future Use Font",
				this.cmb_MS_Ingrd, "cmb_MS_Ingrd", 24,
				this.cmb_MS_SP, "cmb_MS_SP", 23,
				this.textBoxX22, "textBoxX22",
				this.textBoxX23, "textBoxX23",
				this.cmb_MS_Commodity, "cmb_MS_Commodity", 22,
				this.textBoxX24, "textBoxX24");
			// 
			// bubbleBar1
			// 
			this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
			this.bubbleBar1.AntiAlias = true;
			this.bubbleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
			this.bubbleBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.bubbleBar1.ButtonBackAreaStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
			this.bubbleBar1.ButtonBackAreaStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
			this.bubbleBar1.ButtonBackAreaStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.bubbleBar1.ButtonBackAreaStyle.BorderBottomWidth = 1;
			this.bubbleBar1.ButtonBackAreaStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.bubbleBar1.ButtonBackAreaStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.bubbleBar1.ButtonBackAreaStyle.BorderLeftWidth = 1;
			this.bubbleBar1.ButtonBackAreaStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.bubbleBar1.ButtonBackAreaStyle.BorderRightWidth = 1;
			this.bubbleBar1.ButtonBackAreaStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.bubbleBar1.ButtonBackAreaStyle.BorderTopWidth = 1;
			this.bubbleBar1.ButtonBackAreaStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.bubbleBar1.ButtonBackAreaStyle.PaddingBottom = 3;
			this.bubbleBar1.ButtonBackAreaStyle.PaddingLeft = 3;
			this.bubbleBar1.ButtonBackAreaStyle.PaddingRight = 3;
			this.bubbleBar1.ButtonBackAreaStyle.PaddingTop = 3;
			this.bubbleBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bubbleBar1.ImageSizeLarge = new System.Drawing.Size(40, 40);
			this.bubbleBar1.ImageSizeNormal = new System.Drawing.Size(32, 32);
			this.bubbleBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			this.bubbleBar1.Location = new System.Drawing.Point(0, 493);
			this.bubbleBar1.MouseOverTabColors.BorderColor = System.Drawing.SystemColors.Highlight;
			this.bubbleBar1.Name = "bubbleBar1";
			this.bubbleBar1.SelectedTab = this.bubbleBarTab1;
			this.bubbleBar1.SelectedTabColors.BorderColor = System.Drawing.Color.Black;
			this.bubbleBar1.Size = new System.Drawing.Size(803, 55);
			this.bubbleBar1.TabIndex = 91;
			this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
			this.bubbleBar1.Text = "bubbleBar1";
			this.bubbleBar1.TooltipFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// bubbleBarTab1
			// 
			this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
			this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
			this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
			this.btn_Save,
			this.btn_Query});
			this.bubbleBarTab1.DarkBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
			this.bubbleBarTab1.LightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bubbleBarTab1.Name = "bubbleBarTab1";
			this.bubbleBarTab1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
			this.bubbleBarTab1.Text = "Controls";
			this.bubbleBarTab1.TextColor = System.Drawing.Color.Black;
			// 
			// btn_Save
			// 
			this.btn_Save.Image = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
			this.btn_Save.ImageLarge = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.TooltipText = "Save";
			this.btn_Save.Click += new DevComponents.DotNetBar.ClickEventHandler(this.btn_Save_Click);
			// 
			// btn_Query
			// 
			this.btn_Query.Image = global::Scales_Cloud.Properties.Resources.refresh;
			this.btn_Query.ImageLarge = global::Scales_Cloud.Properties.Resources.refresh;
			this.btn_Query.Name = "btn_Query";
			this.btn_Query.TooltipText = "Refresh";
			this.btn_Query.Click += new DevComponents.DotNetBar.ClickEventHandler(this.btn_Query_Click);
			// 
			// Fonts
			// 
			this.ClientSize = new System.Drawing.Size(803, 548);
			this.Controls.Add(this.bubbleBar1);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox5);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Fonts";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scales Font";
			this.Load += new System.EventHandler(this.Fonts_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
