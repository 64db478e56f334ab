/*
 * Windows Forms dialog where the user builds a list of text entries and picks whether they are to
 * be added or removed. The constructor loads the placeholder item text before building the
 * controls. Add clicks append an item carrying that text, and Remove clicks delete the selected
 * items. After the dialog closes, the caller reads the entries with getStringList and the chosen
 * mode with getFormMode. The single column is stretched to the list's client width on load and on
 * every resize.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;
using System.Reflection;
using REPORTERINTERFACESLib;

namespace AddRemoveListDlgNS
{
	/// <summary>
	/// Summary description for AddRemoveListDlgForm.
	/// </summary>
	[ComVisible(false)]
	public class AddRemoveListDlgForm : Form
	{
		private System.Windows.Forms.Panel mainControlPanel;
		protected System.Windows.Forms.Panel buttonPanel;
		private System.Windows.Forms.Button removeItemButton;
		private System.Windows.Forms.Button addItemButton;
		private System.Windows.Forms.Panel radioButtonPanel;
		private System.Windows.Forms.RadioButton addModeRadioButton;
		private System.Windows.Forms.RadioButton removeModeRadioButton;
		private System.Windows.Forms.Panel listboxPanel;
		private System.Windows.Forms.ListView listViewItems;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;

		public AddRemoveListDlgForm()
		{
			// Must run before any ListViewItemPrototype is created, because that constructor
			// copies the static text this call loads.
			ListViewItemPrototype.GetNewTextString();
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public void getStringList(out object[] listOfStrings)
		{
			// Reads each item's Text at call time, so label edits made by the user are included.
			// An empty list yields a zero-length array.
			int len = listViewItems.Items.Count;
			listOfStrings = new object[len];

			for (int i = 0; i < len; i++)
			{
				listOfStrings[i] = listViewItems.Items[i].Text;
			}
		}
		public void getFormMode(out FormMode formMode)
		{
			// eInvalid is returned only when neither radio button is checked. Load checks add
			// mode, so this normally does not happen.
			formMode = FormMode.eInvalid;

			if (addModeRadioButton.Checked)
			{
				formMode = FormMode.eAddEntries;
			}
			else if (removeModeRadioButton.Checked)
			{
				formMode = FormMode.eRemoveEntries;
			}
			else
			{
				formMode = FormMode.eInvalid;
			}
		}

		private void RemoveItemsFromList()
		{
			// Avoid modifying the collection while enumerating
			System.Collections.IEnumerator iter = listViewItems.SelectedItems.GetEnumerator();
			// Snapshot the selection first, since removing from Items while walking SelectedItems
			// would change the collection being enumerated.
			ArrayList itemListCopy = new ArrayList();
			while (iter.MoveNext())
			{
				itemListCopy.Add(iter.Current);
			}

			for (int i = 0; i < itemListCopy.Count; i++)
			{
				listViewItems.Items.Remove((System.Windows.Forms.ListViewItem)(itemListCopy[i]));
			}
		}

		private void AddItemToList()
		{
			// The new item takes the placeholder text and image 0 of imageList1.
			ListViewItem newItem = new ListViewItemPrototype();
			listViewItems.Items.Add(newItem);
		}

		private void ResizeColumn()
		{
			// Resize the column so the text fills the list view
			listViewItems.Columns[0].Width = listViewItems.ClientSize.Width;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new ResourceManager(typeof(AddRemoveListDlgForm));
			this.mainControlPanel = new System.Windows.Forms.Panel();
			this.listboxPanel = new System.Windows.Forms.Panel();
			this.listViewItems = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.radioButtonPanel = new System.Windows.Forms.Panel();
			this.addModeRadioButton = new System.Windows.Forms.RadioButton();
			this.removeModeRadioButton = new System.Windows.Forms.RadioButton();
			this.buttonPanel = new System.Windows.Forms.Panel();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.removeItemButton = new System.Windows.Forms.Button();
			this.addItemButton = new System.Windows.Forms.Button();
			this.mainControlPanel.SuspendLayout();
			this.listboxPanel.SuspendLayout();
			this.radioButtonPanel.SuspendLayout();
			this.buttonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainControlPanel
			// 
			this.mainControlPanel.AccessibleDescription = resources.GetString("mainControlPanel.AccessibleDescription");
			this.mainControlPanel.AccessibleName = resources.GetString("mainControlPanel.AccessibleName");
			this.mainControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mainControlPanel.Anchor")));
			this.mainControlPanel.AutoScroll = ((bool)(resources.GetObject("mainControlPanel.AutoScroll")));
			this.mainControlPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mainControlPanel.AutoScrollMargin")));
			this.mainControlPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mainControlPanel.AutoScrollMinSize")));
			this.mainControlPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainControlPanel.BackgroundImage")));
			this.mainControlPanel.Controls.Add(this.listboxPanel);
			this.mainControlPanel.Controls.Add(this.radioButtonPanel);
			this.mainControlPanel.Controls.Add(this.buttonPanel);
			this.mainControlPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mainControlPanel.Dock")));
			this.mainControlPanel.Enabled = ((bool)(resources.GetObject("mainControlPanel.Enabled")));
			this.mainControlPanel.Font = ((System.Drawing.Font)(resources.GetObject("mainControlPanel.Font")));
			this.mainControlPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mainControlPanel.ImeMode")));
			this.mainControlPanel.Location = ((System.Drawing.Point)(resources.GetObject("mainControlPanel.Location")));
			this.mainControlPanel.Name = "mainControlPanel";
			this.mainControlPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainControlPanel.RightToLeft")));
			this.mainControlPanel.Size = ((System.Drawing.Size)(resources.GetObject("mainControlPanel.Size")));
			this.mainControlPanel.TabIndex = ((int)(resources.GetObject("mainControlPanel.TabIndex")));
			this.mainControlPanel.Text = resources.GetString("mainControlPanel.Text");
			this.mainControlPanel.Visible = ((bool)(resources.GetObject("mainControlPanel.Visible")));
			// 
			// listboxPanel
			// 
			this.listboxPanel.AccessibleDescription = resources.GetString("listboxPanel.AccessibleDescription");
			this.listboxPanel.AccessibleName = resources.GetString("listboxPanel.AccessibleName");
			this.listboxPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listboxPanel.Anchor")));
			this.listboxPanel.AutoScroll = ((bool)(resources.GetObject("listboxPanel.AutoScroll")));
			this.listboxPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("listboxPanel.AutoScrollMargin")));
			this.listboxPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("listboxPanel.AutoScrollMinSize")));
			this.listboxPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listboxPanel.BackgroundImage")));
			this.listboxPanel.Controls.Add(this.listViewItems);
			this.listboxPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listboxPanel.Dock")));
			this.listboxPanel.DockPadding.All = 2;
			this.listboxPanel.Enabled = ((bool)(resources.GetObject("listboxPanel.Enabled")));
			this.listboxPanel.Font = ((System.Drawing.Font)(resources.GetObject("listboxPanel.Font")));
			this.listboxPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listboxPanel.ImeMode")));
			this.listboxPanel.Location = ((System.Drawing.Point)(resources.GetObject("listboxPanel.Location")));
			this.listboxPanel.Name = "listboxPanel";
			this.listboxPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listboxPanel.RightToLeft")));
			this.listboxPanel.Size = ((System.Drawing.Size)(resources.GetObject("listboxPanel.Size")));
			this.listboxPanel.TabIndex = ((int)(resources.GetObject("listboxPanel.TabIndex")));
			this.listboxPanel.Text = resources.GetString("listboxPanel.Text");
			this.listboxPanel.Visible = ((bool)(resources.GetObject("listboxPanel.Visible")));
			// 
			// listViewItems
			// 
			this.listViewItems.AccessibleDescription = resources.GetString("listViewItems.AccessibleDescription");
			this.listViewItems.AccessibleName = resources.GetString("listViewItems.AccessibleName");
			this.listViewItems.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewItems.Alignment")));
			this.listViewItems.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewItems.Anchor")));
			this.listViewItems.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewItems.BackgroundImage")));
			this.listViewItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.columnHeader1});
			this.listViewItems.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewItems.Dock")));
			this.listViewItems.Enabled = ((bool)(resources.GetObject("listViewItems.Enabled")));
			this.listViewItems.Font = ((System.Drawing.Font)(resources.GetObject("listViewItems.Font")));
			this.listViewItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewItems.HideSelection = false;
			this.listViewItems.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewItems.ImeMode")));
			this.listViewItems.LabelEdit = true;
			this.listViewItems.LabelWrap = ((bool)(resources.GetObject("listViewItems.LabelWrap")));
			this.listViewItems.Location = ((System.Drawing.Point)(resources.GetObject("listViewItems.Location")));
			this.listViewItems.Name = "listViewItems";
			this.listViewItems.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewItems.RightToLeft")));
			this.listViewItems.Size = ((System.Drawing.Size)(resources.GetObject("listViewItems.Size")));
			this.listViewItems.SmallImageList = this.imageList1;
			this.listViewItems.TabIndex = ((int)(resources.GetObject("listViewItems.TabIndex")));
			this.listViewItems.Text = resources.GetString("listViewItems.Text");
			this.listViewItems.View = System.Windows.Forms.View.Details;
			this.listViewItems.Visible = ((bool)(resources.GetObject("listViewItems.Visible")));
			this.listViewItems.Resize += new System.EventHandler(this.listViewItems_Resize);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
			this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
			this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// radioButtonPanel
			// 
			this.radioButtonPanel.AccessibleDescription = resources.GetString("radioButtonPanel.AccessibleDescription");
			this.radioButtonPanel.AccessibleName = resources.GetString("radioButtonPanel.AccessibleName");
			this.radioButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonPanel.Anchor")));
			this.radioButtonPanel.AutoScroll = ((bool)(resources.GetObject("radioButtonPanel.AutoScroll")));
			this.radioButtonPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("radioButtonPanel.AutoScrollMargin")));
			this.radioButtonPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("radioButtonPanel.AutoScrollMinSize")));
			this.radioButtonPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonPanel.BackgroundImage")));
			this.radioButtonPanel.Controls.Add(this.addModeRadioButton);
			this.radioButtonPanel.Controls.Add(this.removeModeRadioButton);
			this.radioButtonPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonPanel.Dock")));
			this.radioButtonPanel.Enabled = ((bool)(resources.GetObject("radioButtonPanel.Enabled")));
			this.radioButtonPanel.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonPanel.Font")));
			this.radioButtonPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonPanel.ImeMode")));
			this.radioButtonPanel.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonPanel.Location")));
			this.radioButtonPanel.Name = "radioButtonPanel";
			this.radioButtonPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonPanel.RightToLeft")));
			this.radioButtonPanel.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonPanel.Size")));
			this.radioButtonPanel.TabIndex = ((int)(resources.GetObject("radioButtonPanel.TabIndex")));
			this.radioButtonPanel.Text = resources.GetString("radioButtonPanel.Text");
			this.radioButtonPanel.Visible = ((bool)(resources.GetObject("radioButtonPanel.Visible")));
			// 
			// addModeRadioButton
			// 
			this.addModeRadioButton.AccessibleDescription = resources.GetString("addModeRadioButton.AccessibleDescription");
			this.addModeRadioButton.AccessibleName = resources.GetString("addModeRadioButton.AccessibleName");
			this.addModeRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addModeRadioButton.Anchor")));
			this.addModeRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("addModeRadioButton.Appearance")));
			this.addModeRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addModeRadioButton.BackgroundImage")));
			this.addModeRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addModeRadioButton.CheckAlign")));
			this.addModeRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addModeRadioButton.Dock")));
			this.addModeRadioButton.Enabled = ((bool)(resources.GetObject("addModeRadioButton.Enabled")));
			this.addModeRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("addModeRadioButton.FlatStyle")));
			this.addModeRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("addModeRadioButton.Font")));
			this.addModeRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("addModeRadioButton.Image")));
			this.addModeRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addModeRadioButton.ImageAlign")));
			this.addModeRadioButton.ImageIndex = ((int)(resources.GetObject("addModeRadioButton.ImageIndex")));
			this.addModeRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addModeRadioButton.ImeMode")));
			this.addModeRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("addModeRadioButton.Location")));
			this.addModeRadioButton.Name = "addModeRadioButton";
			this.addModeRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addModeRadioButton.RightToLeft")));
			this.addModeRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("addModeRadioButton.Size")));
			this.addModeRadioButton.TabIndex = ((int)(resources.GetObject("addModeRadioButton.TabIndex")));
			this.addModeRadioButton.Text = resources.GetString("addModeRadioButton.Text");
			this.addModeRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addModeRadioButton.TextAlign")));
			this.addModeRadioButton.Visible = ((bool)(resources.GetObject("addModeRadioButton.Visible")));
			// 
			// removeModeRadioButton
			// 
			this.removeModeRadioButton.AccessibleDescription = resources.GetString("removeModeRadioButton.AccessibleDescription");
			this.removeModeRadioButton.AccessibleName = resources.GetString("removeModeRadioButton.AccessibleName");
			this.removeModeRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeModeRadioButton.Anchor")));
			this.removeModeRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("removeModeRadioButton.Appearance")));
			this.removeModeRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeModeRadioButton.BackgroundImage")));
			this.removeModeRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeModeRadioButton.CheckAlign")));
			this.removeModeRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeModeRadioButton.Dock")));
			this.removeModeRadioButton.Enabled = ((bool)(resources.GetObject("removeModeRadioButton.Enabled")));
			this.removeModeRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("removeModeRadioButton.FlatStyle")));
			this.removeModeRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("removeModeRadioButton.Font")));
			this.removeModeRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("removeModeRadioButton.Image")));
			this.removeModeRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeModeRadioButton.ImageAlign")));
			this.removeModeRadioButton.ImageIndex = ((int)(resources.GetObject("removeModeRadioButton.ImageIndex")));
			this.removeModeRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeModeRadioButton.ImeMode")));
			this.removeModeRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("removeModeRadioButton.Location")));
			this.removeModeRadioButton.Name = "removeModeRadioButton";
			this.removeModeRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeModeRadioButton.RightToLeft")));
			this.removeModeRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("removeModeRadioButton.Size")));
			this.removeModeRadioButton.TabIndex = ((int)(resources.GetObject("removeModeRadioButton.TabIndex")));
			this.removeModeRadioButton.Text = resources.GetString("removeModeRadioButton.Text");
			this.removeModeRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeModeRadioButton.TextAlign")));
			this.removeModeRadioButton.Visible = ((bool)(resources.GetObject("removeModeRadioButton.Visible")));
			// 
			// buttonPanel
			// 
			this.buttonPanel.AccessibleDescription = resources.GetString("buttonPanel.AccessibleDescription");
			this.buttonPanel.AccessibleName = resources.GetString("buttonPanel.AccessibleName");
			this.buttonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonPanel.Anchor")));
			this.buttonPanel.AutoScroll = ((bool)(resources.GetObject("buttonPanel.AutoScroll")));
			this.buttonPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("buttonPanel.AutoScrollMargin")));
			this.buttonPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("buttonPanel.AutoScrollMinSize")));
			this.buttonPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPanel.BackgroundImage")));
			this.buttonPanel.Controls.Add(this.cancelButton);
			this.buttonPanel.Controls.Add(this.okButton);
			this.buttonPanel.Controls.Add(this.removeItemButton);
			this.buttonPanel.Controls.Add(this.addItemButton);
			this.buttonPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonPanel.Dock")));
			this.buttonPanel.Enabled = ((bool)(resources.GetObject("buttonPanel.Enabled")));
			this.buttonPanel.Font = ((System.Drawing.Font)(resources.GetObject("buttonPanel.Font")));
			this.buttonPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonPanel.ImeMode")));
			this.buttonPanel.Location = ((System.Drawing.Point)(resources.GetObject("buttonPanel.Location")));
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonPanel.RightToLeft")));
			this.buttonPanel.Size = ((System.Drawing.Size)(resources.GetObject("buttonPanel.Size")));
			this.buttonPanel.TabIndex = ((int)(resources.GetObject("buttonPanel.TabIndex")));
			this.buttonPanel.Text = resources.GetString("buttonPanel.Text");
			this.buttonPanel.Visible = ((bool)(resources.GetObject("buttonPanel.Visible")));
			// 
			// cancelButton
			// 
			this.cancelButton.AccessibleDescription = resources.GetString("cancelButton.AccessibleDescription");
			this.cancelButton.AccessibleName = resources.GetString("cancelButton.AccessibleName");
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cancelButton.Anchor")));
			this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cancelButton.Dock")));
			this.cancelButton.Enabled = ((bool)(resources.GetObject("cancelButton.Enabled")));
			this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
			this.cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
			this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
			this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
			this.cancelButton.ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
			this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
			this.cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
			this.cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
			this.cancelButton.TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
			this.cancelButton.Text = resources.GetString("cancelButton.Text");
			this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
			this.cancelButton.Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
			// 
			// okButton
			// 
			this.okButton.AccessibleDescription = resources.GetString("okButton.AccessibleDescription");
			this.okButton.AccessibleName = resources.GetString("okButton.AccessibleName");
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
			this.okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
			this.okButton.Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
			this.okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
			this.okButton.Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
			this.okButton.ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
			this.okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
			this.okButton.Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
			this.okButton.Name = "okButton";
			this.okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
			this.okButton.Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
			this.okButton.TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
			this.okButton.Text = resources.GetString("okButton.Text");
			this.okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
			this.okButton.Visible = ((bool)(resources.GetObject("okButton.Visible")));
			// 
			// removeItemButton
			// 
			this.removeItemButton.AccessibleDescription = resources.GetString("removeItemButton.AccessibleDescription");
			this.removeItemButton.AccessibleName = resources.GetString("removeItemButton.AccessibleName");
			this.removeItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeItemButton.Anchor")));
			this.removeItemButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeItemButton.BackgroundImage")));
			this.removeItemButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeItemButton.Dock")));
			this.removeItemButton.Enabled = ((bool)(resources.GetObject("removeItemButton.Enabled")));
			this.removeItemButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("removeItemButton.FlatStyle")));
			this.removeItemButton.Font = ((System.Drawing.Font)(resources.GetObject("removeItemButton.Font")));
			this.removeItemButton.Image = ((System.Drawing.Image)(resources.GetObject("removeItemButton.Image")));
			this.removeItemButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeItemButton.ImageAlign")));
			this.removeItemButton.ImageIndex = ((int)(resources.GetObject("removeItemButton.ImageIndex")));
			this.removeItemButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeItemButton.ImeMode")));
			this.removeItemButton.Location = ((System.Drawing.Point)(resources.GetObject("removeItemButton.Location")));
			this.removeItemButton.Name = "removeItemButton";
			this.removeItemButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeItemButton.RightToLeft")));
			this.removeItemButton.Size = ((System.Drawing.Size)(resources.GetObject("removeItemButton.Size")));
			this.removeItemButton.TabIndex = ((int)(resources.GetObject("removeItemButton.TabIndex")));
			this.removeItemButton.Text = resources.GetString("removeItemButton.Text");
			this.removeItemButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeItemButton.TextAlign")));
			this.removeItemButton.Visible = ((bool)(resources.GetObject("removeItemButton.Visible")));
			this.removeItemButton.Click += new System.EventHandler(this.removeItemButton_Click);
			// 
			// addItemButton
			// 
			this.addItemButton.AccessibleDescription = resources.GetString("addItemButton.AccessibleDescription");
			this.addItemButton.AccessibleName = resources.GetString("addItemButton.AccessibleName");
			this.addItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addItemButton.Anchor")));
			this.addItemButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addItemButton.BackgroundImage")));
			this.addItemButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addItemButton.Dock")));
			this.addItemButton.Enabled = ((bool)(resources.GetObject("addItemButton.Enabled")));
			this.addItemButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("addItemButton.FlatStyle")));
			this.addItemButton.Font = ((System.Drawing.Font)(resources.GetObject("addItemButton.Font")));
			this.addItemButton.Image = ((System.Drawing.Image)(resources.GetObject("addItemButton.Image")));
			this.addItemButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addItemButton.ImageAlign")));
			this.addItemButton.ImageIndex = ((int)(resources.GetObject("addItemButton.ImageIndex")));
			this.addItemButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addItemButton.ImeMode")));
			this.addItemButton.Location = ((System.Drawing.Point)(resources.GetObject("addItemButton.Location")));
			this.addItemButton.Name = "addItemButton";
			this.addItemButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addItemButton.RightToLeft")));
			this.addItemButton.Size = ((System.Drawing.Size)(resources.GetObject("addItemButton.Size")));
			this.addItemButton.TabIndex = ((int)(resources.GetObject("addItemButton.TabIndex")));
			this.addItemButton.Text = resources.GetString("addItemButton.Text");
			this.addItemButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addItemButton.TextAlign")));
			this.addItemButton.Visible = ((bool)(resources.GetObject("addItemButton.Visible")));
			this.addItemButton.Click += new System.EventHandler(this.addItemButton_Click);
			// 
			// AddRemoveListDlgForm
			// 
			this.AcceptButton = this.okButton;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.cancelButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.mainControlPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AddRemoveListDlgForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.AddRemoveListDlgForm_Load);
			this.mainControlPanel.ResumeLayout(false);
			this.listboxPanel.ResumeLayout(false);
			this.radioButtonPanel.ResumeLayout(false);
			this.buttonPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event handlers

		private void AddRemoveListDlgForm_Load(object sender, System.EventArgs e)
		{
			// Add mode is the default each time the dialog loads.
			addModeRadioButton.Checked = true;

			// Resize the column so the text fills the list view
			ResizeColumn();
		}

		private void addItemButton_Click(object sender, System.EventArgs e)
		{
			AddItemToList();
		}

		private void removeItemButton_Click(object sender, System.EventArgs e)
		{
			RemoveItemsFromList();
		}

		private void listViewItems_Resize(object sender, System.EventArgs e)
		{
			ResizeColumn();
		}
		#endregion

		/// <summary>
		/// Protected accessors let derived forms place extra controls on the button panel or work
		/// with the list directly.
		/// </summary>
		protected System.Windows.Forms.Panel GetButtonPanel() { return buttonPanel;	}
		protected System.Windows.Forms.ListView GetListViewItems() { return listViewItems;	}

		protected class ListViewItemPrototype : ListViewItem
		{
			/// <summary>
			/// Shared by all items and set only by GetNewTextString.
			/// </summary>
			private static string ms_newText;

			public static void GetNewTextString()
			{
				ResourceManager resources = new ResourceManager("AddRemoveListDlgNS.TextString", Assembly.GetExecutingAssembly());
				ms_newText = resources.GetString("NewItem"); 
			}

			public ListViewItemPrototype()
			{
				Text = ms_newText;
				ImageIndex = 0;
			}
		}


	}
}
