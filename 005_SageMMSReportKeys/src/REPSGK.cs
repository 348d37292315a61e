using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Sage.MMS.Report.Keys
{
    public class REPSGK
    {
        /// <summary>
        /// Each entry is a key name followed by its default layout file name. Several keys share
        /// one layout; for example, debtor letter periods 4 to 8 all default to letter 4.
        /// </summary>
        string[][] keyPairs =
        {
            // AP Reports
            new[]{ "ChequeOnly", "Purchase Ledger Cheque (Single).sly" },
            new[]{ "RemittanceOnly", "Purchase Ledger Remittance Advice (Single).sly" },
            new[]{ "RemittanceWithCheque", "Purchase Ledger Cheque and Remittance (Single).sly" },
            new[]{ "RemittanceOnlyEmail", "Purchase Ledger Remittance Advice (E-Mail).sly" },

            // GL Reports
            new[]{ "NominalCheque", "Nominal Ledger Cheque (Single).sly" },

            // SL Reports
            new[]{ "StatementPrimary", "Sales Ledger Statement with Advice (Single).sly" },
            new[]{ "StatementAlternate", "Sales Ledger Statement with Advice (Single).sly" },
            new[]{ "StatementPrimaryEmail", "Sales Ledger Statement (E-Mail).sly" },
            new[]{ "StatementAlternateEmail", "Sales Ledger Statement (E-Mail).sly" },
            new[]{ "FreeTextInvoice", "Sales Ledger Free Text Invoice (Single).sly" },
            new[]{ "CustomerLabel", "Customer Label (Single).slb" },
            new[]{ "SupplierLabel", "Supplier Label (Single).slb" },
            new[]{"DebtorLetterPeriod1", "Sales Ledger Debtors Letter 1.slt"}, 
            new[]{"DebtorLetterPeriod2", "Sales Ledger Debtors Letter 2.slt"}, 
            new[]{"DebtorLetterPeriod3", "Sales Ledger Debtors Letter 3.slt"}, 
            new[]{"DebtorLetterPeriod4", "Sales Ledger Debtors Letter 4.slt"}, 
            new[]{"DebtorLetterPeriod5", "Sales Ledger Debtors Letter 4.slt"}, 
            new[]{"DebtorLetterPeriod6", "Sales Ledger Debtors Letter 4.slt"}, 
            new[]{"DebtorLetterPeriod7", "Sales Ledger Debtors Letter 4.slt"}, 
            new[]{"DebtorLetterPeriod8", "Sales Ledger Debtors Letter 4.slt"}, 

            // Print Bills
            new[]{ "BillLayout", "BillLayout(Single).sly" }, 
            new[]{ "BillBackingSheet", "BillBackingSheet(Single).sly" }, 

            // INV reports
            new[]{ "INVCreditNote", "INV Credit Note (Single).sly" },
            new[]{ "INVInvoice", "INV Invoice (Single).sly" },

            // SOP reports
            new[]{ "SOPCreditNote", "SOP Credit Note (Single).sly" },
            new[]{ "SOPDespatchNote", "SOP Despatch Note (Single).sly" },
            new[]{ "SOPInvoice", "SOP Invoice (Single).sly" },
            new[]{ "SOPOrderAcknowledgement", "SOP Order Acknowledgement (Single).sly" },
            new[]{ "SOPProForma", "SOP Pro Forma (Single).sly" },
            new[]{ "SOPQuotation", "SOP Quotation (Single).sly" },
            new[]{ "SOPSalesOrder", "SOP Sales Order (Single).sly" },
            new[]{ "SOPCreditNoteArchived", "SOP Credit Note (Single) Archived.sly" },
            new[]{ "SOPInvoiceArchived", "SOP Invoice (Single) Archived.sly" },

            //POP Reports
            new[]{ "POPOrder", "POP Purchase Order (Single).sly" },

            // Label Reports
            new[]{ "StockLabel", "Stock Label (Single).slb" },
            new[]{ "SOPInvoiceAddressLabel", "SOP Invoice Address Label (Single).slb" },
            new[]{ "SOPDeliveryAddressLabel", "SOP Delivery Address Label (Single).slb" }
        };

        /// <summary>
        /// Only fills gaps. A key that already has a non-empty file name keeps the user's value, so
        /// defaults never overwrite a customised layout.
        /// </summary>
        public void UpdateFile(string logonPath)
        {
            bool changes = false;

            // create the report keys object
            var keys = new ReportKeys()
            {
                // set the folder where the .sgk file is expected to be found
                LogonPath = logonPath
            };

            // load the existing keys (if any)
            keys.LoadKeys();

            // check that all the mapped keys exist in the .sgk file - and add the missing values
            foreach (var pair in keyPairs)
            {
                var currentKey = pair[0];
                // An empty file name counts as missing, as does an absent key. Either case gets
                // the default.
                if (String.IsNullOrEmpty(keys.GetKeyFileName(currentKey)))
                {
                    keys.SetKeyFileName(currentKey, pair[1]);
                    // This flag is set even when SetKeyFileName finds a type node with no
                    // parameter and so writes nothing.
                    changes = true;
                }
            }

            // only save keys if changed
            if (changes)
            {
                // Saving only on change leaves the file untouched when every key is already
                // present.
                keys.SaveKeys();
            }
        }
    }


    public class ReportKeys
    {
        static readonly string KEY_FILE = Path.Combine("menus", "Reports.sgk");
        XmlDocument doc;

        /// <summary>
        /// Gets or sets the log on path of the application.
        /// </summary>
        public String LogonPath { get; set; }

        /// <summary>
        /// Gets an array of all the report keys in the file.
        /// </summary>
        public String[] GetKeys()
        {
            List<string> list = new List<string>();
            XmlAttribute attrName;
            // Type nodes without a name attribute are skipped, so the array can be shorter than
            // the number of type nodes.
            foreach(XmlNode node in doc.SelectNodes("/types/type"))
            {
                attrName = node.Attributes["name"];
                if (attrName != null)
                    list.Add(attrName.Value);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Loads the file containing the report keys from the logon path.
        /// </summary>
        public void LoadKeys()
        {
            // A fresh document is created on every load, so any unsaved edits from an earlier load
            // are discarded.
            doc = new XmlDocument();
            string filename = GetKeyStorageFileName();
            if (File.Exists(filename))
            // load the keys from the file
                using(var stream = XmlReader.Create(filename))
                    doc.Load(stream);
            else
                // create a new file with a types node / collection
                doc.AppendChild(doc.CreateElement("types"));
        }

        /// <summary>
        /// Saves the key file to the user's logon area.
        /// </summary>
        public void SaveKeys()
        {
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            // This overwrites the whole file. The menus folder must already exist, because
            // XmlWriter.Create does not create directories.
            using(var writer = XmlWriter.Create(GetKeyStorageFileName(), writerSettings))
            {
                // WriteContentTo writes the entire document, including any XML declaration kept
                // from the loaded file.
                doc.WriteContentTo(writer);
                writer.Close();
            }
        }

        /// <summary>
        /// Returns the name of the counter report for a given report key.
        /// Will return string.empty if the key is not found.
        /// </summary>
        /// <param name="key">Name of the report key.</param>
        public string GetKeyFileName(string key)
        {
            string result = string.Empty;
            // The key is placed inside single quotes in the XPath. Only the first parameter under
            // the type is read, whatever its name attribute.
            XmlNode node = doc.SelectSingleNode(string.Format("/types/type[@name='{0}']/parameters/parameter", key));
            if (node != null)
                result = node.InnerText;
            return result;
        }

        /// <summary>
        /// Sets the counter report name for a given report key name.
        /// </summary>
        /// <param name="key">Name of the report key.</param>
        /// <param name="filename">Name of the counter report file.</param>
        public void SetKeyFileName(string key, string filename)
        {
            // Only the first matching type node is found, so a duplicate name later in the file is
            // never updated.
            XmlNode node = doc.SelectSingleNode(string.Format("/types/type[@name='{0}']", key));
            if (node == null)
            {
                // create a new type node
                node = doc.CreateElement("type");
                var attrName = doc.CreateAttribute("name");
                attrName.Value = key;
                node.Attributes.Append(attrName);
                // create a new parameters collection for the type node
                XmlElement parameters = doc.CreateElement("parameters");
                // create the file parameter
                XmlElement paramNode = doc.CreateElement("parameter");
                XmlAttribute attr = doc.CreateAttribute("name");
                attr.Value = "file";
                paramNode.Attributes.Append(attr);
                paramNode.InnerText = filename;

                parameters.AppendChild(paramNode);
                node.AppendChild(parameters);
                // The new type is appended to whatever the root element is. Lookups only search
                // under /types, so a file with a different root would never find it.
                doc.DocumentElement.AppendChild(node);
            }
            else
            {
                // update the existing parameter for the type
                XmlNode existing = node.SelectSingleNode("parameters/parameter");
                // If the type node has no parameter, nothing is added and the key stays empty.
                if (existing != null)
                    existing.InnerText = filename;
            }
        }

        /// <summary>
        /// Returns a fully qualified path and file name for the report keys file.
        /// </summary>
        private string GetKeyStorageFileName()
        {
            // The relative key file path is joined to LogonPath. For example, C:\Logon gives
            // C:\Logon\menus\Reports.sgk.
            return Path.Combine(LogonPath, KEY_FILE);
        }
    }
}
