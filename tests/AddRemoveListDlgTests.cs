/*
 * Drives the dialog through IAddRemoveListDlg as a host would, using subclasses whose form runs a
 * test's steps from its Shown event. Open calls Initialize, where StepsDlg puts a StepsForm in
 * m_MainForm, then ShowDialog, then GetInfo, and keeps the result, mode and list in fields for the
 * test to check. A failure inside the steps is stored on the form, the form is closed, and Open
 * rethrows it once ShowDialog returns. Expected texts come from the shipped resources through
 * ShippedText.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using AddRemoveListDlgNS;
using REPORTERINTERFACESLib;
using Xunit;

namespace AddRemoveListDlgTests
{
	/// <summary>
	/// The form extended as a caller would: it reaches its controls through GetButtonPanel
	/// and GetListViewItems, and runs a test's steps once it is shown.
	/// </summary>
	public class StepsForm : AddRemoveListDlgForm
	{
		private Action<StepsForm> m_Steps;
		/// <summary>
		/// Public so StepsDlg.Failure can read it; it stays null when the steps finish cleanly.
		/// </summary>
		public Exception m_Failure;

		public StepsForm( Action<StepsForm> steps )
		{
			m_Steps = steps;
			// The steps run from Shown, so they act on a form that is already on screen.
			this.Shown += new EventHandler( this.StepsForm_Shown );
		}

		public Panel ButtonPanel { get { return GetButtonPanel(); } }
		public ListView List { get { return GetListViewItems(); } }

		public void Press( string buttonName )
		{
			((Button)GetButtonPanel().Controls[buttonName]).PerformClick();
		}

		public RadioButton ModeRadioButton( string name )
		{
			// Searching with true reaches radio buttons nested in other controls; an unknown name
			// throws at [0], and that becomes the test's failure.
			return (RadioButton)Controls.Find( name, true )[0];
		}

		public void PressKey( Keys key )
		{
			// Sends the key through the form's dialog-key handling without a real keystroke.
			ProcessDialogKey( key );
		}

		private void StepsForm_Shown( object sender, EventArgs e )
		{
			// A failure left in the message loop would open an error window, and a dialog left open
			// would wait for a user: either hangs the run.
			try
			{
				m_Steps( this );
				// Each test's steps must close the dialog themselves; a form left with
				// DialogResult.None counts as a failure.
				Assert.NotEqual( DialogResult.None, DialogResult );
			}
			catch ( Exception failure )
			{
				m_Failure = failure;
				// Closing ends ShowDialog, so Open gets control back and can rethrow.
				Close();
			}
		}
	}

	public class StepsDlg : AddRemoveListDlg
	{
		private Action<StepsForm> m_Steps;

		public StepsDlg( Action<StepsForm> steps )
		{
			m_Steps = steps;
		}

		public override void Initialize()
		{
			// Sets m_MainForm without calling the base method, so the form that is shown is the
			// one that runs m_Steps.
			this.m_MainForm = new StepsForm( m_Steps );
		}

		/// <summary>
		/// The cast needs Initialize to have run first.
		/// </summary>
		public Exception Failure { get { return ((StepsForm)m_MainForm).m_Failure; } }
	}

	public class AddRemoveListDlgTests
	{
		private DialogResult m_DialogResult;
		private FormMode m_FormMode;
		private object[] m_List;

		// Opens the dialog as the host does and reads its result.
		private void Open( string attributeName, Action<StepsForm> steps )
		{
			StepsDlg stepsDlg = new StepsDlg( steps );
			IAddRemoveListDlg dialog = stepsDlg;
			dialog.Initialize();
			dialog.ShowDialog( attributeName, out m_DialogResult );
			if ( stepsDlg.Failure != null )
			{
				// Rethrowing here makes the test report the step's own assertion, not a hang or a
				// closed dialog.
				throw stepsDlg.Failure;
			}
			dialog.GetInfo( out m_FormMode, out m_List );
		}

		private static string ShippedText( string name )
		{
			return new ResourceManager( "AddRemoveListDlgNS.TextString", typeof( AddRemoveListDlg ).Assembly ).GetString( name );
		}

		[Fact]
		public void OpensForTheAttributeWithAnEmptyListWhoseColumnFillsItsWidth()
		{
			Open( "Colour", form =>
			{
				Assert.Equal( string.Format( ShippedText( "FormCaption" ), "Colour" ), form.Text );
				Assert.Empty( form.List.Items );
				// The column must match the list's client width, both at first and after the form
				// grows by 100.
				Assert.Equal( form.List.ClientSize.Width, form.List.Columns[0].Width );
				form.Width += 100;
				Assert.Equal( form.List.ClientSize.Width, form.List.Columns[0].Width );
				foreach ( string name in new string[] { "addItemButton", "removeItemButton", "okButton", "cancelButton" } )
				{
					Assert.True( form.ButtonPanel.Controls[name].Visible, name );
				}
				Assert.True( form.ModeRadioButton( "addModeRadioButton" ).Checked );
				Assert.True( form.ModeRadioButton( "removeModeRadioButton" ).Visible );
				form.Press( "okButton" );
			} );
		}

		[Fact]
		public void AddAppendsAnItemWithTheNewItemTextAndTheFirstImage()
		{
			Open( "Colour", form =>
			{
				form.Press( "addItemButton" );
				form.Press( "addItemButton" );
				// The second added item also uses image 0, and the list has only one image.
				Assert.Equal( 0, form.List.Items[1].ImageIndex );
				Assert.Single( form.List.SmallImageList.Images );
				form.Press( "okButton" );
			} );
			Assert.Equal( new object[] { ShippedText( "NewItem" ), ShippedText( "NewItem" ) }, m_List );
		}

		[Fact]
		public void LabelEditRenamesTheItem()
		{
			Open( "Colour", form =>
			{
				form.Press( "addItemButton" );
				form.Press( "addItemButton" );
				form.List.Items[1].BeginEdit();
				// Under Mono the edit box is the form's active control; leaving it ends the edit.
				form.ActiveControl.Text = "Red";
				form.List.Focus();
				form.Press( "okButton" );
			} );
			Assert.Equal( new object[] { ShippedText( "NewItem" ), "Red" }, m_List );
		}

		[Fact]
		public void RemoveTakesAllSelectedItemsAndNothingWhenNoneIsSelected()
		{
			Open( "Colour", form =>
			{
				foreach ( string text in new string[] { "One", "Two", "Three" } )
				{
					form.Press( "addItemButton" );
					// Setting each text directly lets the removal be checked by item text.
					form.List.Items[form.List.Items.Count - 1].Text = text;
				}
				// Nothing is selected yet, so this press must leave all 3 items.
				form.Press( "removeItemButton" );
				Assert.Equal( 3, form.List.Items.Count );
				// Selecting One and Three should leave only Two.
				form.List.Items[0].Selected = true;
				form.List.Items[2].Selected = true;
				form.Press( "removeItemButton" );
				form.Press( "okButton" );
			} );
			Assert.Equal( new object[] { "Two" }, m_List );
		}

		[Fact]
		public void RemoveModeRadioButtonGivesRemoveEntries()
		{
			Open( "Colour", form =>
			{
				form.ModeRadioButton( "removeModeRadioButton" ).PerformClick();
				form.Press( "okButton" );
			} );
			Assert.Equal( FormMode.eRemoveEntries, m_FormMode );
		}

		[Theory]
		[InlineData( Keys.Enter, DialogResult.OK )]
		[InlineData( Keys.Escape, DialogResult.Cancel )]
		public void EnterAndEscapeCloseTheDialog( Keys key, DialogResult expected )
		{
			// Only the key is sent, so the key alone must close the dialog.
			Open( "Colour", form => form.PressKey( key ) );
			Assert.Equal( expected, m_DialogResult );
		}

		[Fact]
		public void AnEmptyListGivesAZeroLengthArrayInAddMode()
		{
			Open( "Colour", form => form.Press( "okButton" ) );
			Assert.Equal( DialogResult.OK, m_DialogResult );
			Assert.Equal( FormMode.eAddEntries, m_FormMode );
			// An empty list comes back as a zero-length array, not null.
			Assert.NotNull( m_List );
			Assert.Empty( m_List );
		}
	}
}
