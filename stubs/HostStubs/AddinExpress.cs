// Stand-in for the add-in framework (namespace AddinExpress.MSO) that loads the add-in into the host.
// It holds the classes and members the add-in module uses: the module base class with its host
// application, the command-bar and ribbon controls with their captions, enabled state and click
// events, and the host's workbook events. The host (stubs/ExcelHost, or a test) raises the events
// through the internal methods at the end; nothing else here does any work.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    public delegate void ADXClick_EventHandler(object sender);
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);
    public delegate void ADXHostActiveObject_EventHandler(object sender, object hostObj);
    public delegate void ADXRibbonLoaded_EventHandler(object sender, IRibbonUI ribbon);
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    public interface IRibbonControl { }
    public interface IRibbonUI { }

    public enum ADXOfficeHostApp { ohaExcel = 2 }
    public enum ADXMsoBarPosition { adxMsoBarMenuBar = 6 }
    public enum ADXRibbons { msrExcelWorkbook = 8 }
    public enum ADXRibbonXControlSize { ADXRibbonXControlSizeLarge = 1 }

    /// <summary>The controls placed in a bar, popup, tab, group or menu, in order.</summary>
    public class ADXControls : Collection<Component> { }

    public class ADXAddinModule : Component
    {
        public static ADXAddinModule CurrentInstance { get; private set; }
        public ADXAddinModule() { CurrentInstance = this; }

        /// <summary>The host's application object, handed in by the host when it loads the add-in.</summary>
        public object HostApplication { get; internal set; }
        public string AddinName { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public event ADXRibbonLoaded_EventHandler OnRibbonLoaded;
        public event ADXEvents_EventHandler AddinStartupComplete;

        public virtual IContainer GetContainer() { return null; }
        public virtual void UninstallControls() { }
        /// <summary>
        /// Both methods do nothing here, while the framework's methods register and unregister the
        /// add-in so that the host can load it.
        /// </summary>
        public static void ADXRegister(Type t) { }
        public static void ADXUnregister(Type t) { }

        /// <summary>The host loads the add-in: hands in its application and reports the start.</summary>
        internal void Conectar(object hostApp)
        {
            HostApplication = hostApp;
            // The ribbon argument is null here, while the framework hands in the host's ribbon UI
            // object, so a handler that keeps or uses it gets null from this stub.
            if (OnRibbonLoaded != null) OnRibbonLoaded(this, null);
            if (AddinStartupComplete != null) AddinStartupComplete(this, EventArgs.Empty);
        }

        /// <summary>The host reports that a workbook became active (true) or stopped being active (false).</summary>
        internal void LibroActivo(object libro, bool activo)
        {
            foreach (var ev in GetContainer().Components.OfType<ADXExcelAppEvents>()) ev.Lanzar(libro, activo);
        }
    }

    public class ADXComponent : Component
    {
        public ADXComponent() { }
        public ADXComponent(IContainer container) { container.Add(this); }
    }

    public class ADXCommandBar : ADXComponent
    {
        public ADXCommandBar(IContainer container) : base(container) { }
        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public ADXControls Controls { get; } = new ADXControls();
        public ADXMsoBarPosition Position { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public long UpdateCounter { get; set; }
    }

    public class ADXCommandBarControl : ADXComponent
    {
        public ADXCommandBarControl(IContainer container) : base(container) { }
        public string Caption { get; set; }
        public string ControlTag { get; set; }
        public bool Temporary { get; set; }
        public long UpdateCounter { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class ADXCommandBarPopup : ADXCommandBarControl
    {
        public ADXCommandBarPopup(IContainer container) : base(container) { }
        public ADXControls Controls { get; } = new ADXControls();
    }

    public class ADXCommandBarButton : ADXCommandBarControl
    {
        public ADXCommandBarButton(IContainer container) : base(container) { }
        public Color ImageTransparentColor { get; set; }
        public event ADXClick_EventHandler Click;
        internal void Pulsar() { if (Click != null) Click(this); }
    }

    public class ADXRibbonControl : ADXComponent
    {
        public ADXRibbonControl(IContainer container) : base(container) { }
        public string Caption { get; set; }
        public string Id { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class ADXRibbonTab : ADXRibbonControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
        public ADXControls Controls { get; } = new ADXControls();
    }

    public class ADXRibbonGroup : ADXRibbonControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
        public ADXControls Controls { get; } = new ADXControls();
    }

    public class ADXRibbonMenu : ADXRibbonControl
    {
        public ADXRibbonMenu(IContainer container) : base(container) { }
        public ADXControls Controls { get; } = new ADXControls();
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
    }

    public class ADXRibbonButton : ADXRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool ShowCaption { get; set; } = true;
        public ADXRibbonXControlSize Size { get; set; }
        public event ADXRibbonOnAction_EventHandler OnClick;
        /// <summary>
        /// The control argument is null and pressed is false, while the framework passes the ribbon
        /// control that was clicked, so a handler that reads that control gets null here.
        /// </summary>
        internal void Pulsar() { if (OnClick != null) OnClick(this, null, false); }
    }

    public class ADXRibbonLabel : ADXRibbonControl
    {
        public ADXRibbonLabel(IContainer container) : base(container) { }
    }

    public class ADXRibbonSeparator : ADXRibbonControl
    {
        public ADXRibbonSeparator(IContainer container) : base(container) { }
    }

    public class ADXExcelAppEvents : ADXComponent
    {
        public ADXExcelAppEvents(IContainer container) : base(container) { }
        public event ADXHostActiveObject_EventHandler WorkbookActivate;
        public event ADXHostActiveObject_EventHandler WorkbookDeactivate;
        internal void Lanzar(object libro, bool activo)
        {
            var ev = activo ? WorkbookActivate : WorkbookDeactivate;
            if (ev != null) ev(this, libro);
        }
    }
}
