/*
 * Hosts a COM index control on a Windows Forms surface and turns its COM events into .NET events.
 * When AxHost asks for an event sink, CreateSink connects a new multicaster to the control's
 * IHxIndexViewEvents connection point. The control then calls ItemSelect or ItemClick on the
 * multicaster, which wraps the item index in an event object and calls the host's matching Raise
 * method. That method invokes any subscribed handlers, with the host as sender. DetachSink
 * disconnects through the cookie saved by CreateSink, so CreateSink must run before it.
 */
namespace AxMSHelpControls {
    
    
    /// <summary>
    /// Receives the control's COM event calls through the connection point and forwards each one to
    /// a single host.
    /// </summary>
    public class AxHxIndexCtrlEventMulticaster : MSHelpControls.IHxIndexViewEvents {
        
        /// <summary>
        /// Set once by the constructor; every forwarded event is raised on this host.
        /// </summary>
        private AxHxIndexCtrl parent;
        
        public AxHxIndexCtrlEventMulticaster(AxHxIndexCtrl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Raises OnItemSelect with the host, not this multicaster, as sender, so handlers see the
        /// control they subscribed to.
        /// </summary>
        public virtual void ItemSelect(int iItem) {
            IHxIndexViewEvents_ItemSelectEvent e = new IHxIndexViewEvents_ItemSelectEvent(iItem);
            this.parent.RaiseOnItemSelect(this.parent, e);
        }
        
        public virtual void ItemClick(int iItem) {
            IHxIndexViewEvents_ItemClickEvent e = new IHxIndexViewEvents_ItemClickEvent(iItem);
            this.parent.RaiseOnItemClick(this.parent, e);
        }
    }
    
    
}

namespace AxMSHelpControls {
    
    
    /// <summary>
    ///Represents the method that will handle the <paramref name="ItemClick" /> event of a <paramref name="MSHelpControls.IHxIndexViewEvents" /> class.
    ///</summary>
    public delegate void IHxIndexViewEvents_ItemClickEventHandler(object sender, IHxIndexViewEvents_ItemClickEvent e);
}

namespace AxMSHelpControls {
    
    
    /// <summary>
    ///Represents the method that will handle the <paramref name="ItemSelect" /> event of a <paramref name="MSHelpControls.IHxIndexViewEvents" /> class.
    ///</summary>
    public delegate void IHxIndexViewEvents_ItemSelectEventHandler(object sender, IHxIndexViewEvents_ItemSelectEvent e);
}

namespace AxMSHelpControls {
    
    
    /// <summary>
    ///Represents the method that will handle the <paramref name="NodeClick" /> event of a <paramref name="MSHelpControls.IHxTreeViewEvents" /> class.
    ///</summary>
    public delegate void IHxTreeViewEvents_NodeClickEventHandler(object sender, IHxTreeViewEvents_NodeClickEvent e);
}

namespace AxMSHelpControls {
    
    
    /// <summary>
    ///Represents the method that will handle the <paramref name="NodeRightClick" /> event of a <paramref name="MSHelpControls.IHxTreeViewEvents" /> class.
    ///</summary>
    public delegate void IHxTreeViewEvents_NodeRightClickEventHandler(object sender, IHxTreeViewEvents_NodeRightClickEvent e);
}

namespace AxMSHelpControls {
    
    
    public class AxHxIndexCtrl : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stays null until CreateSink runs; DetachSink disconnects through it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the control's COM class identifier to AxHost, which uses it to create the
        /// control.
        /// </summary>
        public AxHxIndexCtrl() : 
                base("314111c6-a502-11d2-bbca-00c04f8ec294") {
        }
        
        public event IHxIndexViewEvents_ItemSelectEventHandler OnItemSelect;
        
        public event IHxIndexViewEvents_ItemClickEventHandler OnItemClick;
        
        protected override void CreateSink() {
            // GetOcx returns the underlying COM object, and the cookie keeps the link between its
            // connection point and the new multicaster.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), new AxHxIndexCtrlEventMulticaster(this), typeof(MSHelpControls.IHxIndexViewEvents));
        }
        
        protected override void DetachSink() {
            this.cookie.Disconnect();
        }
        
        internal void RaiseOnItemSelect(object sender, IHxIndexViewEvents_ItemSelectEvent e) {
            // Skips raising when nothing is subscribed, because invoking a null delegate would
            // throw.
            if ((this.OnItemSelect != null)) {
                this.OnItemSelect(sender, e);
            }
        }
        
        internal void RaiseOnItemClick(object sender, IHxIndexViewEvents_ItemClickEvent e) {
            if ((this.OnItemClick != null)) {
                this.OnItemClick(sender, e);
            }
        }
    }
    
    public class IHxIndexViewEvents_ItemSelectEvent {
        
        /// <summary>
        /// Holds the item index exactly as the control reported it.
        /// </summary>
        public int iItem;
        
        public IHxIndexViewEvents_ItemSelectEvent(int iItem) {
            this.iItem = iItem;
        }
    }
    
    public class IHxIndexViewEvents_ItemClickEvent {
        
        public int iItem;
        
        public IHxIndexViewEvents_ItemClickEvent(int iItem) {
            this.iItem = iItem;
        }
    }
    
    /// <summary>
    /// Has no fields, so handlers that receive it get no node data.
    /// </summary>
    public class IHxTreeViewEvents_NodeClickEvent {
    }
    
    public class IHxTreeViewEvents_NodeRightClickEvent {
    }
}
