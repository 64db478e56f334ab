/*
 * Wraps a form behind IAddRemoveListDlg. Initialize must run first to create the form. ShowDialog
 * then captions it from a resource string and shows it modally, and GetInfo reads the chosen mode
 * and list back from that same form.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using REPORTERINTERFACESLib;
using System.Reflection;

namespace AddRemoveListDlgNS
{
    public class AddRemoveListDlg : IAddRemoveListDlg
    {
        protected AddRemoveListDlgForm m_MainForm;
        protected ResourceManager m_ResourceManager;

        public AddRemoveListDlg()
        {
            // Looks up the resources embedded in this assembly under that base name; ShowDialog
            // reads its caption format from here.
            this.m_ResourceManager = new System.Resources.ResourceManager( "AddRemoveListDlgNS.TextString", Assembly.GetExecutingAssembly() );
        }

        public virtual void Initialize()
        {
            // Construct the form
            this.m_MainForm = new AddRemoveListDlgForm();
        }
	
        public void ShowDialog( string attributeName, out DialogResult dialogResult )
        {
            // build the title with the attribute name
            System.String captionFormat = m_ResourceManager.GetString( "FormCaption" );
            // Format inserts attributeName wherever the resource string has a {0} placeholder.
            m_MainForm.Text = System.String.Format( captionFormat, attributeName );

            // show the form
            dialogResult = m_MainForm.ShowDialog();
        }

        /// <summary>
        /// Both outputs are read from the form's current state, so call this after ShowDialog
        /// returns.
        /// </summary>
        public void GetInfo( out FormMode formMode, out object[] listOut )
        {
            m_MainForm.getFormMode( out formMode );
            m_MainForm.getStringList( out listOut );
        }
    }
}
