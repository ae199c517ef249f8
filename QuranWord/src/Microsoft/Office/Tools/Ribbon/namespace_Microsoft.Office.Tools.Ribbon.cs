/*
 * Declares local copies of Office ribbon types: one event delegate and interfaces for a tab, a
 * label and a toggle button. The runtime matches each one to the real ribbon type through its
 * type-identity attributes, so objects of those types can be used through these declarations.
 */
namespace Microsoft.Office.Tools.Ribbon {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using Microsoft.Office.Core;
    
    
    /// <summary>
    /// A scope GUID plus a full type name lets the runtime treat this delegate as the same type as
    /// the ribbon's own RibbonUIEventHandler.
    /// </summary>
    [TypeIdentifierAttribute("E7BFE8E2-64C8-468F-8C69-6DF607A67FE5", "Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler")]
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    
    /// <summary>
    /// ComImport with a Guid and a bare TypeIdentifier makes type equivalence key on the interface
    /// GUID.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("b2c81178-b119-41af-b358-46460ae005d9")]
    [TypeIdentifierAttribute()]
    public interface RibbonTab : RibbonComponent, IComponent, IDisposable {
        
        /// <summary>
        /// Only a getter is declared, so the list itself cannot be replaced through this interface.
        /// </summary>
        IList<RibbonGroup> Groups {
            get;
        }
        
        String KeyTip {
            set;
            get;
        }
        
        String Label {
            set;
            get;
        }
    }
    
    [ComImportAttribute()]
    [GuidAttribute("7182361b-5a62-424e-9ab4-6d9a78432fb7")]
    [TypeIdentifierAttribute()]
    public interface RibbonLabel : RibbonControl, RibbonComponent, IComponent, IDisposable {
        
        String Label {
            set;
            get;
        }
    }
    
    [ComImportAttribute()]
    [GuidAttribute("fc50977f-187c-4082-ab53-087e81f4ded1")]
    [TypeIdentifierAttribute()]
    public interface RibbonToggleButton : RibbonControl, RibbonComponent, IComponent, IDisposable {
        
        event RibbonControlEventHandler Click;
        
        bool Checked {
            set;
            get;
        }
        
        RibbonControlSize ControlSize {
            set;
            get;
        }
        
        System.Drawing.Image Image {
            set;
            get;
        }
        
        String Label {
            set;
            get;
        }
        
        bool ShowImage {
            set;
            get;
        }
    }
}
