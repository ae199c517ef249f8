namespace QuranWord
{
    /// <summary>
    /// The class Office calls: it hands in Word's Application and the runtime's factory, raises Startup once the
    /// add-in is loaded and Shutdown before it goes, and asks for the add-in's ribbons.
    /// </summary>
    public sealed partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Word.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, Microsoft.Office.Interop.Word.Application application)
        {
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
            this.Application = application;
        }

        public event System.EventHandler Startup;

        public event System.EventHandler Shutdown;

        public void OnStartup()
        {
            this.InternalStartup();
            this.Startup?.Invoke(this, System.EventArgs.Empty);
        }

        public void OnShutdown()
        {
            this.Shutdown?.Invoke(this, System.EventArgs.Empty);
        }

        public Microsoft.Office.Tools.Ribbon.RibbonBase[] CreateRibbonObjects()
        {
            return new Microsoft.Office.Tools.Ribbon.RibbonBase[] { new QuranRibbon() };
        }
    }

    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Word.ApplicationFactory Factory { get; set; }

        internal static ThisRibbonCollection Ribbons
        {
            get { return new ThisRibbonCollection(Factory.GetRibbonFactory()); }
        }
    }

    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }
    }
}
