// Stand-in for the ERP host's form base (namespace MideRio.Common.Forms): add-ons subscribe to the
// BeginLoad of a form type (SubscribeBeginLoad) and get every form of that type as it loads; a form's Save
// raises BeginSave (cancellable), saves its data (each host form saves its own object, publishing the
// host's messages), raises DataRefresh with the object when it was saved for the first time (the form
// reloads it to get its key) and then EndSave(success).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.Common.Amendability;
using Sage.Common.UI;

namespace MideRio.Common.Forms
{
    public class BaseForm : Form
    {
        private static readonly List<KeyValuePair<Type, EventHandler>> _beginLoad = new List<KeyValuePair<Type, EventHandler>>();

        /// <summary>Calls the handler (sender: the form) when a form of the given type, or one derived from it, loads.</summary>
        public static void SubscribeBeginLoad(EventHandler handler, Type formType)
        {
            lock (_beginLoad)
                _beginLoad.Add(new KeyValuePair<Type, EventHandler>(formType, handler));
        }

        public event CancelEventHandler BeginSave;
        public event EndSaveHandler EndSave;
        public event DataRefreshHandler DataRefresh;
        public event DataAbandonHandler DataAbandon;

        /// <summary>The messages the last save was refused with (from the host's message handlers).</summary>
        public List<string> SaveMessages { get; private set; } = new List<string>();

        protected override void OnLoad(EventArgs e)
        {
            List<KeyValuePair<Type, EventHandler>> subscriptions;
            lock (_beginLoad)
                subscriptions = new List<KeyValuePair<Type, EventHandler>>(_beginLoad);
            foreach (var s in subscriptions)
                if (s.Key.IsInstanceOfType(this))
                    s.Value(this, EventArgs.Empty);
            base.OnLoad(e);
        }

        /// <summary>The object the form maintains.</summary>
        protected virtual object DataObject
        {
            get { return null; }
        }

        /// <summary>Stores the form's object; false when the host refused it.</summary>
        protected virtual bool SaveData()
        {
            return true;
        }

        public bool Save()
        {
            SaveMessages = new List<string>();
            var beginSave = new CancelEventArgs();
            var handler = BeginSave;
            if (handler != null)
                handler(this, beginSave);
            var data = DataObject as Sage.ObjectStore.MetaDataObject;
            bool wasNew = data != null && data.IsNew;
            bool success = !beginSave.Cancel && SaveData();
            if (success && wasNew)
                OnDataRefresh(DataObject);
            var endSave = EndSave;
            if (endSave != null)
                endSave(success);
            return success;
        }

        /// <summary>Drops the unsaved changes.</summary>
        public void Abandon()
        {
            var handler = DataAbandon;
            if (handler != null)
                handler(new DataAbandonEventArgs(DataObject));
        }

        protected void OnDataRefresh(object source)
        {
            var handler = DataRefresh;
            if (handler != null)
                handler(new DataRefreshEventArgs(source));
        }

        /// <summary>Publishes a cancellable host message; false (and SaveMessages filled) when a handler cancelled it.</summary>
        protected bool Ask(Sage.Common.Messaging.MessageSource source, object sender, Sage.Common.Messaging.CancelMessageArgs args)
        {
            foreach (var r in Sage.Common.Messaging.MessageService.GetInstance().Publish(source, sender, args))
                if (r != null && r.Message.Length > 0)
                    SaveMessages.Add(r.Message);
            return !args.Cancel;
        }

        protected void Tell(Sage.Common.Messaging.MessageSource source, object sender, Sage.Common.Messaging.MessageArgs args)
        {
            foreach (var r in Sage.Common.Messaging.MessageService.GetInstance().Publish(source, sender, args))
                if (r != null && r.Message.Length > 0)
                    SaveMessages.Add(r.Message);
        }
    }
}
