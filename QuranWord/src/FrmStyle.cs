/*
 * Builds one row of eight controls for each style prefix in the eight-column table. The
 * constructor fills each row by reflection from Registery's public static properties named prefix
 * plus suffix, such as AyahFontName or TransBold. Save writes every row back under the same names,
 * stores the ayah-number flag and calls LocalRegistery.Sync. Cancel closes without writing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace QuranWord
{
    /// <summary>
    /// Edits the stored styles of the ayah, the translation, the ayah number and the ayah address: one row each,
    /// bound to Registery's values of that prefix (AyahFontName, TransFontName, ...). Save stores them all.
    /// </summary>
    public partial class FrmStyle : Form
    {
        /// <summary>
        /// The two arrays run in parallel: Captions[i] labels the row for Prefixes[i]. Every prefix
        /// needs the seven matching properties on Registery; otherwise GetProperty returns null and
        /// Get or Set throws.
        /// </summary>
        private static readonly string[] Prefixes = { "Ayah", "Trans", "AyahNumber", "AyahAddress" };
        private static readonly string[] Captions = { "Ayah", "Translation", "Ayah number", "Ayah address" };
        /// <summary>
        /// These are only suggestions. The size box is editable, so any typed text is saved as it
        /// stands.
        /// </summary>
        private static readonly string[] Sizes = { "12", "14", "16", "18", "20", "22", "26", "28", "30", "36" };

        /// <summary>
        /// Each dictionary is keyed by prefix, so the constructor and Save find a row's controls by
        /// the same string.
        /// </summary>
        internal readonly Dictionary<string, ComboBox> FontBoxes = new Dictionary<string, ComboBox>();
        internal readonly Dictionary<string, ComboBox> SizeBoxes = new Dictionary<string, ComboBox>();
        internal readonly Dictionary<string, ColorSelector> ColorBoxes = new Dictionary<string, ColorSelector>();
        internal readonly Dictionary<string, ColorSelector> BackColorBoxes = new Dictionary<string, ColorSelector>();
        internal readonly Dictionary<string, CheckBox> BoldBoxes = new Dictionary<string, CheckBox>();
        internal readonly Dictionary<string, CheckBox> ItalicBoxes = new Dictionary<string, CheckBox>();
        internal readonly Dictionary<string, CheckBox> UnderLineBoxes = new Dictionary<string, CheckBox>();

        public FrmStyle(DataTable fonts)
        {
            InitializeComponent();
            for (int i = 0; i < Prefixes.Length; i++)
            {
                string prefix = Prefixes[i];
                var font = new ComboBox { Width = 170 };
                foreach (DataRow row in fonts.Rows)
                {
                    font.Items.Add(row["FontName"].ToString());
                }

                var size = new ComboBox { Width = 50 };
                size.Items.AddRange(Sizes);
                FontBoxes[prefix] = font;
                SizeBoxes[prefix] = size;
                ColorBoxes[prefix] = new ColorSelector { Size = new Size(24, 24) };
                BackColorBoxes[prefix] = new ColorSelector { Size = new Size(24, 24) };
                BoldBoxes[prefix] = new CheckBox { Text = "Bold", AutoSize = true };
                ItalicBoxes[prefix] = new CheckBox { Text = "Italic", AutoSize = true };
                UnderLineBoxes[prefix] = new CheckBox { Text = "Underline", AutoSize = true };
                // The caption and seven editors go in this order to fill the eight table columns
                // left to right.
                tableStyles.Controls.AddRange(new Control[] { new Label { Text = Captions[i], AutoSize = true }, font, size,
                    ColorBoxes[prefix], BackColorBoxes[prefix], BoldBoxes[prefix], ItalicBoxes[prefix], UnderLineBoxes[prefix] });

                // The casts assume Registery's property types: string for font name and size,
                // Color for both colours, and bool for the three styles. Any other type throws
                // here.
                font.Text = (string)Get(prefix + "FontName");
                size.Text = (string)Get(prefix + "FontSize");
                ColorBoxes[prefix].SelectedColor = (Color)Get(prefix + "Color");
                BackColorBoxes[prefix].SelectedColor = (Color)Get(prefix + "BackColor");
                BoldBoxes[prefix].Checked = (bool)Get(prefix + "Bold");
                ItalicBoxes[prefix].Checked = (bool)Get(prefix + "Italic");
                UnderLineBoxes[prefix].Checked = (bool)Get(prefix + "UnderLine");
            }

            chkUseAyahStyleForAyahNumber.Checked = Registery.UseAyahStyleForAyahNumber;
        }

        private static object Get(string name)
        {
            // Reads a public static property of Registery by its name. The value comes back boxed,
            // and the caller casts it.
            return typeof(Registery).GetProperty(name, BindingFlags.Public | BindingFlags.Static).GetValue(null);
        }

        private static void Set(string name, object value)
        {
            typeof(Registery).GetProperty(name, BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (string prefix in Prefixes)
            {
                // Each value goes back through the same name that Get read it from, so a row
                // round-trips unchanged if nothing was edited.
                Set(prefix + "FontName", FontBoxes[prefix].Text);
                Set(prefix + "FontSize", SizeBoxes[prefix].Text);
                Set(prefix + "Color", ColorBoxes[prefix].SelectedColor);
                Set(prefix + "BackColor", BackColorBoxes[prefix].SelectedColor);
                Set(prefix + "Bold", BoldBoxes[prefix].Checked);
                Set(prefix + "Italic", ItalicBoxes[prefix].Checked);
                Set(prefix + "UnderLine", UnderLineBoxes[prefix].Checked);
            }

            Registery.UseAyahStyleForAyahNumber = chkUseAyahStyleForAyahNumber.Checked;
            // Sync runs once, after all Registery writes, as the ribbon does after its own writes.
            LocalRegistery.Sync();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, and the ribbon reloads its boxes from Registery afterwards.
            Close();
        }
    }
}
