using System;
using Word = Microsoft.Office.Interop.Word;

namespace QuranWord
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// The ribbon, set by QuranRibbon_Load.
        /// </summary>
        public static QuranRibbon CurrentRibbon { get; set; }

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Application.WindowSelectionChange += Application_WindowSelectionChange;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            Application.WindowSelectionChange -= Application_WindowSelectionChange;
        }

        /// <summary>
        /// Quick Convert: while its toggle is on, a "=" typed just before the caret converts the code
        /// that ends with it, such as ".baqara:255=".
        /// </summary>
        private void Application_WindowSelectionChange(Word.Selection Sel)
        {
            if (CurrentRibbon == null || !CurrentRibbon.toggleButtonQuickConvert.Checked)
            {
                return;
            }

            Word.Range range = Sel.Range;
            if (range.Start == range.End && range.Start > 0)
            {
                range.Start -= 1;
                if (range.Text == "=")
                {
                    CurrentRibbon.ConvertText();
                }
            }
        }

        #region VSTO generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
