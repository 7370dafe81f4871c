/*
 * Connects an ActiveX folder-tree control to Windows Forms and turns its COM event callbacks into
 * .NET events. The host gets the control object in AttachInterfaces and then, in CreateSink, joins
 * a multicaster to the control's __FolderTreeview connection point; DetachSink later breaks that
 * link through the saved cookie. When the control fires an event, the multicaster copies the
 * call's arguments into an event object and calls the host's matching RaiseOn method, which
 * invokes any subscribed handlers. Once the handlers return, the multicaster copies each field
 * back into the by-reference arguments, so the handlers' edits reach the control's call.
 */
namespace AxDravaZa
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

//This class contains the wrapper code
#pragma warning disable 1591

/// <summary>
/// The Windows Forms host of the folder-tree control. The control's events reach this class through
/// an AxFolderTreeviewEventMulticaster connected to the control's __FolderTreeview connection point,
/// and each becomes one of its .NET events.
/// </summary>
[System.Windows.Forms.AxHost.ClsidAttribute("{19b7f2d6-1610-11d3-bf30-1af820524153}")]
public class AxFolderTreeview : System.Windows.Forms.AxHost
{
    
    /// <summary>
    /// Set only by AttachInterfaces and read by CreateSink as the event source, so it must be
    /// assigned before the sink is created; if the cast fails it stays null and no connection is
    /// made.
    /// </summary>
    private DravaZa.FolderTreeview ocx;
    
    /// <summary>
    /// Holds the sink that CreateSink builds for this host; the cookie links this same object to
    /// the control.
    /// </summary>
    private AxFolderTreeviewEventMulticaster eventMulticaster;
    
    /// <summary>
    /// The link made in CreateSink and broken in DetachSink; it stays null when CreateSink failed
    /// before the cookie was built.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
    
    /// <summary>
    /// AxHost uses this CLSID string to create the COM control; it is the same value as the class's
    /// ClsidAttribute, without braces.
    /// </summary>
    public AxFolderTreeview() : 
            base("19b7f2d6-1610-11d3-bf30-1af820524153")
    {
    }
    
    /// <summary>
    /// Each event here is raised only by its matching RaiseOn method, with this host as sender; the
    /// events with typed handlers pass a mutable object whose field changes flow back to the
    /// control.
    /// </summary>
    public event System.EventHandler ClickEvent;
    
    public event __FolderTreeview_CollapseEventHandler Collapse;
    
    public event System.EventHandler DblClick;
    
    public event __FolderTreeview_EnumContentsProcEventHandler EnumContentsProc;
    
    public event __FolderTreeview_ExpandEventHandler Expand;
    
    public event __FolderTreeview_FolderClickEventHandler FolderClick;
    
    public event __FolderTreeview_FolderUpdateEventHandler FolderUpdate;
    
    public event System.EventHandler HScroll;
    
    public event __FolderTreeview_KeyDownEventHandler KeyDownEvent;
    
    public event __FolderTreeview_KeyPressEventHandler KeyPressEvent;
    
    public event __FolderTreeview_KeyUpEventHandler KeyUpEvent;
    
    public event __FolderTreeview_MouseDownEventHandler MouseDownEvent;
    
    public event __FolderTreeview_MouseMoveEventHandler MouseMoveEvent;
    
    public event __FolderTreeview_MouseUpEventHandler MouseUpEvent;
    
    public event __FolderTreeview_SelectionChangeEventHandler SelectionChange;
    
    public event System.EventHandler VScroll;
    
    /// <summary>
    /// The multicaster is built first because the cookie constructor needs it as the sink; any
    /// exception, such as one caused by a null ocx, is discarded, and the host then simply raises
    /// no events.
    /// </summary>
    protected override void CreateSink()
    {
        try
        {
            this.eventMulticaster = new AxFolderTreeviewEventMulticaster(this);
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DravaZa.__FolderTreeview));
        }
        catch (System.Exception)
        {
        }
    }
    
    /// <summary>
    /// If CreateSink never assigned the cookie, calling Disconnect throws, and that exception is
    /// discarded here like any failure of the disconnect itself.
    /// </summary>
    protected override void DetachSink()
    {
        try
        {
            this.cookie.Disconnect();
        }
        catch (System.Exception)
        {
        }
    }
    
    /// <summary>
    /// GetOcx returns the created COM object; if it is not a FolderTreeview the cast throws, the
    /// exception is discarded, and ocx keeps its previous value.
    /// </summary>
    protected override void AttachInterfaces()
    {
        try
        {
            this.ocx = ((DravaZa.FolderTreeview)(this.GetOcx()));
        }
        catch (System.Exception)
        {
        }
    }
    
    /// <summary>
    /// Like every RaiseOn method below, this checks for subscribers first, so an event with no
    /// handlers does nothing; internal access limits the callers to this assembly, in practice the
    /// multicaster.
    /// </summary>
    internal void RaiseOnClickEvent(object sender, System.EventArgs e)
    {
        if ((this.ClickEvent != null))
        {
            this.ClickEvent(sender, e);
        }
    }
    
    /// <summary>
    /// Handlers may change the fields of e; the multicaster reads them back after this returns, so
    /// this method's only effect is the invocation.
    /// </summary>
    internal void RaiseOnCollapse(object sender, __FolderTreeview_CollapseEvent e)
    {
        if ((this.Collapse != null))
        {
            this.Collapse(sender, e);
        }
    }
    
    internal void RaiseOnDblClick(object sender, System.EventArgs e)
    {
        if ((this.DblClick != null))
        {
            this.DblClick(sender, e);
        }
    }
    
    /// <summary>
    /// Handlers may rewrite any of the four fields of e; the multicaster copies all of them back to
    /// the control's call afterwards.
    /// </summary>
    internal void RaiseOnEnumContentsProc(object sender, __FolderTreeview_EnumContentsProcEvent e)
    {
        if ((this.EnumContentsProc != null))
        {
            this.EnumContentsProc(sender, e);
        }
    }
    
    internal void RaiseOnExpand(object sender, __FolderTreeview_ExpandEvent e)
    {
        if ((this.Expand != null))
        {
            this.Expand(sender, e);
        }
    }
    
    internal void RaiseOnFolderClick(object sender, __FolderTreeview_FolderClickEvent e)
    {
        if ((this.FolderClick != null))
        {
            this.FolderClick(sender, e);
        }
    }
    
    internal void RaiseOnFolderUpdate(object sender, __FolderTreeview_FolderUpdateEvent e)
    {
        if ((this.FolderUpdate != null))
        {
            this.FolderUpdate(sender, e);
        }
    }
    
    /// <summary>
    /// Carries no data, so nothing is returned to the control.
    /// </summary>
    internal void RaiseOnHScroll(object sender, System.EventArgs e)
    {
        if ((this.HScroll != null))
        {
            this.HScroll(sender, e);
        }
    }
    
    /// <summary>
    /// Handlers can change keyCode or shift on e, and the multicaster returns those values through
    /// its ref parameters.
    /// </summary>
    internal void RaiseOnKeyDownEvent(object sender, __FolderTreeview_KeyDownEvent e)
    {
        if ((this.KeyDownEvent != null))
        {
            this.KeyDownEvent(sender, e);
        }
    }
    
    internal void RaiseOnKeyPressEvent(object sender, __FolderTreeview_KeyPressEvent e)
    {
        if ((this.KeyPressEvent != null))
        {
            this.KeyPressEvent(sender, e);
        }
    }
    
    internal void RaiseOnKeyUpEvent(object sender, __FolderTreeview_KeyUpEvent e)
    {
        if ((this.KeyUpEvent != null))
        {
            this.KeyUpEvent(sender, e);
        }
    }
    
    internal void RaiseOnMouseDownEvent(object sender, __FolderTreeview_MouseDownEvent e)
    {
        if ((this.MouseDownEvent != null))
        {
            this.MouseDownEvent(sender, e);
        }
    }
    
    /// <summary>
    /// Moves can arrive many times in quick succession, so each call allocates a new event object
    /// and runs every handler.
    /// </summary>
    internal void RaiseOnMouseMoveEvent(object sender, __FolderTreeview_MouseMoveEvent e)
    {
        if ((this.MouseMoveEvent != null))
        {
            this.MouseMoveEvent(sender, e);
        }
    }
    
    internal void RaiseOnMouseUpEvent(object sender, __FolderTreeview_MouseUpEvent e)
    {
        if ((this.MouseUpEvent != null))
        {
            this.MouseUpEvent(sender, e);
        }
    }
    
    internal void RaiseOnSelectionChange(object sender, __FolderTreeview_SelectionChangeEvent e)
    {
        if ((this.SelectionChange != null))
        {
            this.SelectionChange(sender, e);
        }
    }
    
    internal void RaiseOnVScroll(object sender, System.EventArgs e)
    {
        if ((this.VScroll != null))
        {
            this.VScroll(sender, e);
        }
    }
}

/// <summary>
/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees this
/// type only through the __FolderTreeview interface it implements. That interface is how the
/// control calls it through the connection point.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxFolderTreeviewEventMulticaster : DravaZa.__FolderTreeview
{
    
    /// <summary>
    /// The host whose RaiseOn methods receive every call; it is also passed as the sender, so
    /// handlers see the AxFolderTreeview rather than this multicaster.
    /// </summary>
    private AxFolderTreeview parent;
    
    public AxFolderTreeviewEventMulticaster(AxFolderTreeview parent)
    {
        this.parent = parent;
    }
    
    /// <summary>
    /// The control sends no arguments here, so a new empty EventArgs is made for each click and
    /// nothing is copied back.
    /// </summary>
    public virtual void Click()
    {
        System.EventArgs e = new System.EventArgs();
        parent.RaiseOnClickEvent(parent, e);
    }
    
    public virtual void Collapse(ref DravaZa.Folder folder, ref bool preCollapse, ref bool cancel)
    {
        __FolderTreeview_CollapseEvent e = new __FolderTreeview_CollapseEvent(folder, preCollapse, cancel);
        parent.RaiseOnCollapse(parent, e);
        folder = e.folder;
        preCollapse = e.preCollapse;
        cancel = e.cancel;
    }
    
    public virtual void DblClick()
    {
        System.EventArgs e = new System.EventArgs();
        parent.RaiseOnDblClick(parent, e);
    }
    
    public virtual void EnumContentsProc(ref int pidlAbsolute, ref int pidlRelative, ref bool dontFreePidls, ref bool @continue)
    {
        __FolderTreeview_EnumContentsProcEvent e = new __FolderTreeview_EnumContentsProcEvent(pidlAbsolute, pidlRelative, dontFreePidls, @continue);
        parent.RaiseOnEnumContentsProc(parent, e);
        pidlAbsolute = e.pidlAbsolute;
        pidlRelative = e.pidlRelative;
        dontFreePidls = e.dontFreePidls;
        @continue = e.@continue;
    }
    
    /// <summary>
    /// The round trip matches Collapse: folder, preExpand and cancel are written back even when no
    /// handler changed them.
    /// </summary>
    public virtual void Expand(ref DravaZa.Folder folder, ref bool preExpand, ref bool cancel)
    {
        __FolderTreeview_ExpandEvent e = new __FolderTreeview_ExpandEvent(folder, preExpand, cancel);
        parent.RaiseOnExpand(parent, e);
        folder = e.folder;
        preExpand = e.preExpand;
        cancel = e.cancel;
    }
    
    /// <summary>
    /// Both the folder and the hit-test location go back to the control, so a handler that replaces
    /// e.folder changes the reference the caller receives.
    /// </summary>
    public virtual void FolderClick(ref DravaZa.Folder folder, ref DravaZa.ftvHitTestConstants location)
    {
        __FolderTreeview_FolderClickEvent e = new __FolderTreeview_FolderClickEvent(folder, location);
        parent.RaiseOnFolderClick(parent, e);
        folder = e.folder;
        location = e.location;
    }
    
    /// <summary>
    /// folderName is a string reference; if a handler assigns a new string to e.folderName, that
    /// new reference is returned to the control.
    /// </summary>
    public virtual void FolderUpdate(ref string folderName, ref DravaZa.ftvFolderUpdateConstants eventID)
    {
        __FolderTreeview_FolderUpdateEvent e = new __FolderTreeview_FolderUpdateEvent(folderName, eventID);
        parent.RaiseOnFolderUpdate(parent, e);
        folderName = e.folderName;
        eventID = e.eventID;
    }
    
    public virtual void HScroll()
    {
        System.EventArgs e = new System.EventArgs();
        parent.RaiseOnHScroll(parent, e);
    }
    
    public virtual void KeyDown(ref short keyCode, ref short shift)
    {
        __FolderTreeview_KeyDownEvent e = new __FolderTreeview_KeyDownEvent(keyCode, shift);
        parent.RaiseOnKeyDownEvent(parent, e);
        keyCode = e.keyCode;
        shift = e.shift;
    }
    
    /// <summary>
    /// Only keyAscii makes the round trip; a handler's new value replaces the one the control
    /// passed in.
    /// </summary>
    public virtual void KeyPress(ref short keyAscii)
    {
        __FolderTreeview_KeyPressEvent e = new __FolderTreeview_KeyPressEvent(keyAscii);
        parent.RaiseOnKeyPressEvent(parent, e);
        keyAscii = e.keyAscii;
    }
    
    public virtual void KeyUp(ref short keyCode, ref short shift)
    {
        __FolderTreeview_KeyUpEvent e = new __FolderTreeview_KeyUpEvent(keyCode, shift);
        parent.RaiseOnKeyUpEvent(parent, e);
        keyCode = e.keyCode;
        shift = e.shift;
    }
    
    /// <summary>
    /// All four values are written back after the handlers run, including the float x and y, even
    /// when no handler touched them.
    /// </summary>
    public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
    {
        __FolderTreeview_MouseDownEvent e = new __FolderTreeview_MouseDownEvent(button, shift, x, y);
        parent.RaiseOnMouseDownEvent(parent, e);
        button = e.button;
        shift = e.shift;
        x = e.x;
        y = e.y;
    }
    
    public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
    {
        __FolderTreeview_MouseMoveEvent e = new __FolderTreeview_MouseMoveEvent(button, shift, x, y);
        parent.RaiseOnMouseMoveEvent(parent, e);
        button = e.button;
        shift = e.shift;
        x = e.x;
        y = e.y;
    }
    
    public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
    {
        __FolderTreeview_MouseUpEvent e = new __FolderTreeview_MouseUpEvent(button, shift, x, y);
        parent.RaiseOnMouseUpEvent(parent, e);
        button = e.button;
        shift = e.shift;
        x = e.x;
        y = e.y;
    }
    
    /// <summary>
    /// A handler that sets e.cancel to true returns true to the control's call through cancel;
    /// folder and preChange are copied back as well.
    /// </summary>
    public virtual void SelectionChange(ref DravaZa.Folder folder, ref bool preChange, ref bool cancel)
    {
        __FolderTreeview_SelectionChangeEvent e = new __FolderTreeview_SelectionChangeEvent(folder, preChange, cancel);
        parent.RaiseOnSelectionChange(parent, e);
        folder = e.folder;
        preChange = e.preChange;
        cancel = e.cancel;
    }
    
    /// <summary>
    /// Like Click and HScroll, this passes a fresh empty EventArgs and returns nothing to the
    /// control.
    /// </summary>
    public virtual void VScroll()
    {
        System.EventArgs e = new System.EventArgs();
        parent.RaiseOnVScroll(parent, e);
    }
}

/// <summary>
/// The fields are public and mutable, and the class does not derive from EventArgs, so every
/// handler writes straight into the one object the multicaster reads back.
/// </summary>
public class __FolderTreeview_CollapseEvent
{
    
    public DravaZa.Folder folder;
    
    public bool preCollapse;
    
    public bool cancel;
    
    public __FolderTreeview_CollapseEvent(DravaZa.Folder folder, bool preCollapse, bool cancel)
    {
        this.folder = folder;
        this.preCollapse = preCollapse;
        this.cancel = cancel;
    }
}

/// <summary>
/// The signature used by the Collapse event; the sender is the AxFolderTreeview host.
/// </summary>
public delegate void __FolderTreeview_CollapseEventHandler(object sender, __FolderTreeview_CollapseEvent e);

/// <summary>
/// Holds the four values from the control's EnumContentsProc call; whatever the handlers leave in
/// them is copied back when the raise returns.
/// </summary>
public class __FolderTreeview_EnumContentsProcEvent
{
    
    public int pidlAbsolute;
    
    public int pidlRelative;
    
    public bool dontFreePidls;
    
    public bool @continue;
    
    public __FolderTreeview_EnumContentsProcEvent(int pidlAbsolute, int pidlRelative, bool dontFreePidls, bool @continue)
    {
        this.pidlAbsolute = pidlAbsolute;
        this.pidlRelative = pidlRelative;
        this.dontFreePidls = dontFreePidls;
        this.@continue = @continue;
    }
}

public delegate void __FolderTreeview_EnumContentsProcEventHandler(object sender, __FolderTreeview_EnumContentsProcEvent e);

public class __FolderTreeview_ExpandEvent
{
    
    public DravaZa.Folder folder;
    
    public bool preExpand;
    
    public bool cancel;
    
    public __FolderTreeview_ExpandEvent(DravaZa.Folder folder, bool preExpand, bool cancel)
    {
        this.folder = folder;
        this.preExpand = preExpand;
        this.cancel = cancel;
    }
}

public delegate void __FolderTreeview_ExpandEventHandler(object sender, __FolderTreeview_ExpandEvent e);

public class __FolderTreeview_FolderClickEvent
{
    
    public DravaZa.Folder folder;
    
    public DravaZa.ftvHitTestConstants location;
    
    public __FolderTreeview_FolderClickEvent(DravaZa.Folder folder, DravaZa.ftvHitTestConstants location)
    {
        this.folder = folder;
        this.location = location;
    }
}

public delegate void __FolderTreeview_FolderClickEventHandler(object sender, __FolderTreeview_FolderClickEvent e);

/// <summary>
/// folderName and eventID are passed in by the multicaster and copied back after the handlers run.
/// </summary>
public class __FolderTreeview_FolderUpdateEvent
{
    
    public string folderName;
    
    public DravaZa.ftvFolderUpdateConstants eventID;
    
    public __FolderTreeview_FolderUpdateEvent(string folderName, DravaZa.ftvFolderUpdateConstants eventID)
    {
        this.folderName = folderName;
        this.eventID = eventID;
    }
}

public delegate void __FolderTreeview_FolderUpdateEventHandler(object sender, __FolderTreeview_FolderUpdateEvent e);

/// <summary>
/// Both fields are short, matching the control's ref parameters, so the values copy back with no
/// conversion.
/// </summary>
public class __FolderTreeview_KeyDownEvent
{
    
    public short keyCode;
    
    public short shift;
    
    public __FolderTreeview_KeyDownEvent(short keyCode, short shift)
    {
        this.keyCode = keyCode;
        this.shift = shift;
    }
}

public delegate void __FolderTreeview_KeyDownEventHandler(object sender, __FolderTreeview_KeyDownEvent e);

public class __FolderTreeview_KeyPressEvent
{
    
    public short keyAscii;
    
    public __FolderTreeview_KeyPressEvent(short keyAscii)
    {
        this.keyAscii = keyAscii;
    }
}

public delegate void __FolderTreeview_KeyPressEventHandler(object sender, __FolderTreeview_KeyPressEvent e);

public class __FolderTreeview_KeyUpEvent
{
    
    public short keyCode;
    
    public short shift;
    
    public __FolderTreeview_KeyUpEvent(short keyCode, short shift)
    {
        this.keyCode = keyCode;
        this.shift = shift;
    }
}

public delegate void __FolderTreeview_KeyUpEventHandler(object sender, __FolderTreeview_KeyUpEvent e);

/// <summary>
/// Button, shift and the float coordinates live in plain fields so handlers can overwrite them
/// before the multicaster copies them back.
/// </summary>
public class __FolderTreeview_MouseDownEvent
{
    
    public short button;
    
    public short shift;
    
    public float x;
    
    public float y;
    
    public __FolderTreeview_MouseDownEvent(short button, short shift, float x, float y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

public delegate void __FolderTreeview_MouseDownEventHandler(object sender, __FolderTreeview_MouseDownEvent e);

public class __FolderTreeview_MouseMoveEvent
{
    
    public short button;
    
    public short shift;
    
    public float x;
    
    public float y;
    
    public __FolderTreeview_MouseMoveEvent(short button, short shift, float x, float y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

public delegate void __FolderTreeview_MouseMoveEventHandler(object sender, __FolderTreeview_MouseMoveEvent e);

public class __FolderTreeview_MouseUpEvent
{
    
    public short button;
    
    public short shift;
    
    public float x;
    
    public float y;
    
    public __FolderTreeview_MouseUpEvent(short button, short shift, float x, float y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

public delegate void __FolderTreeview_MouseUpEventHandler(object sender, __FolderTreeview_MouseUpEvent e);

/// <summary>
/// With preChange and cancel, the handlers of one selection change share this single object, and
/// the multicaster reads cancel from it once they all have run.
/// </summary>
public class __FolderTreeview_SelectionChangeEvent
{
    
    public DravaZa.Folder folder;
    
    public bool preChange;
    
    public bool cancel;
    
    public __FolderTreeview_SelectionChangeEvent(DravaZa.Folder folder, bool preChange, bool cancel)
    {
        this.folder = folder;
        this.preChange = preChange;
        this.cancel = cancel;
    }
}

/// <summary>
/// The signature used by the SelectionChange event; handlers get the host as sender and the shared
/// mutable event object.
/// </summary>
public delegate void __FolderTreeview_SelectionChangeEventHandler(object sender, __FolderTreeview_SelectionChangeEvent e);
#pragma warning restore 1591

}
