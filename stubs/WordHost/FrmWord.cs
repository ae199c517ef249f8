using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using QuranWord;

namespace WordHost
{
    /// <summary>
    /// Word's window: the add-in's ribbon tab on top, the document below. Like Office it creates ThisAddIn with
    /// Word's Application, runs its startup, creates its ribbons, shows their tabs and raises Load; on closing it
    /// raises Close and the shutdown.
    /// </summary>
    public partial class FrmWord : Form
    {
        private ThisAddIn _addIn;

        private readonly List<RibbonBase> _ribbons = new List<RibbonBase>();

        public FrmWord()
        {
            InitializeComponent();
        }

        public Microsoft.Office.Interop.Word.Application WordApplication { get; private set; }

        public IList<RibbonBase> Ribbons => _ribbons;

        private void FrmWord_Load(object sender, EventArgs e)
        {
            WordApplication = new Microsoft.Office.Interop.Word.Application(document);
            _addIn = new ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), WordApplication);
            _addIn.OnStartup();
            _ribbons.AddRange(_addIn.CreateRibbonObjects());
            foreach (RibbonBase ribbon in _ribbons)
            {
                foreach (Control tab in ribbon.TabControls)
                {
                    tabPage.Controls.Add(tab);
                }

                ribbon.RaiseLoad();
                foreach (Control tab in ribbon.TabControls)
                {
                    tabPage.Text = tab.Text;
                }
            }
        }

        private void FrmWord_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (RibbonBase ribbon in _ribbons)
            {
                ribbon.RaiseClose();
            }

            _addIn.OnShutdown();
        }
    }
}
