// Stand-in for the manufacturing module's form services (namespace Sage.Manufacturing.Forms): the form
// launcher (forms are registered by name or type by the host; Fetch creates one with its arguments), the
// desktop list refresh, the standard exception message boxes, and the BOM allocation view form.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sage.Common.UI;

namespace Sage.Manufacturing.Forms
{
    public enum ManufacturingArea
    {
        BillOfMaterials,
        WorksOrders,
        Planning,
        SystemManager
    }

    public class FormLauncher
    {
        private readonly Dictionary<string, Func<FormArguments, Form>> _byName = new Dictionary<string, Func<FormArguments, Form>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Type, Func<FormArguments, Form>> _byType = new Dictionary<Type, Func<FormArguments, Form>>();

        public void Register(ManufacturingArea area, string formName, Func<FormArguments, Form> create)
        {
            _byName[area + "." + formName] = create;
        }

        public void Register(Type formType, Func<FormArguments, Form> create)
        {
            _byType[formType] = create;
        }

        /// <summary>The forms shown so far (most recent last).</summary>
        public List<Form> Shown { get; } = new List<Form>();

        public Form Fetch(ManufacturingArea area, string formName, FormArguments args)
        {
            Func<FormArguments, Form> create;
            if (!_byName.TryGetValue(area + "." + formName, out create))
                throw new InvalidOperationException("The form " + formName + " (" + area + ") is not available.");
            return create(args);
        }

        public Form Fetch(Type formType, FormArguments args)
        {
            Func<FormArguments, Form> create;
            if (_byType.TryGetValue(formType, out create))
                return create(args);
            return (Form)Activator.CreateInstance(formType, args);
        }

        public DialogResult ShowDialog(Form form, IWin32Window owner)
        {
            Shown.Add(form);
            return form.ShowDialog(owner);
        }

        public DialogResult ShowDialog(Form form)
        {
            return ShowDialog(form, null);
        }
    }

    /// <summary>Refreshes the host desktop's open lists.</summary>
    public static class DesktopRefresh
    {
        public static event EventHandler ListsRefreshed;

        public static int RefreshCount { get; private set; }

        public static void RefreshAllLists(object source)
        {
            RefreshCount++;
            var handler = ListsRefreshed;
            if (handler != null)
                handler(source, EventArgs.Empty);
        }
    }

    /// <summary>The host's standard exception message boxes.</summary>
    public static class ExceptionManager
    {
        public static DialogResult DisplayStandardExceptionManagerBoxYesNoGetResults(Exception exception)
        {
            return MessageBox.Show(exception.Message, Sage.Manufacturing.Application.Instance.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void DisplayStandardExceptionMessageBox(Exception exception)
        {
            MessageBox.Show(exception.Message, Sage.Manufacturing.Application.Instance.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}

namespace Sage.Manufacturing.Forms.BillOfMaterials
{
    /// <summary>Shows a BOM allocation (its number and status), opened with the allocation's key.</summary>
    public class ViewBomAllocationForm : Form
    {
        public ViewBomAllocationForm(FormArguments args)
        {
            Text = "View BOM Allocation";
            var key = args.Arguments.Length > 0 ? args.Arguments[0] as Sage.Common.Data.DbKey : null;
            Allocation = new Sage.Manufacturing.BusinessObjects.BillOfMaterials.BomAllocation();
            if (key != null)
                Allocation.Read(key);
            Controls.Add(new Label { Text = "Allocation: " + Allocation.AllocationNumber + "  Status: " + Allocation.BomAllocationStatus, AutoSize = true, Left = 10, Top = 10 });
        }

        public Sage.Manufacturing.BusinessObjects.BillOfMaterials.BomAllocation Allocation { get; private set; }
    }
}
