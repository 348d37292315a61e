/*
 * Quote list page built on OrderQuoteListBase and configured with the "Quotes" name and its list
 * box and filter box names. It supplies the context keys the base class reads, and a New Quote
 * button that opens RunQuoteLaunch in this assembly.
 */
using System;
using FensaTec.WebObject;
using FensaTec.Blocks;
using FensaTec.UI;
using FensaTec.Controls;
using FensaTec.Utils;
using FensaTec.Data;

namespace MelviRex.Pages
{
    public class QuotesList : OrderQuoteListBase
    {

        protected override System.Collections.Generic.Dictionary<int, string> KeyList
        {
            get
            {
                // Built on first access and cached in _KeyList. Each entry maps a context key
                // number to its request field name, for example 86 to "Key86".
                if (this._KeyList == null)
                {
                    this._KeyList = new System.Collections.Generic.Dictionary<int, string>();
                    this._KeyList.Add(0,"Key0");
                    this._KeyList.Add(4,"Key4");
                    this._KeyList.Add(7,"Key7");
                    this._KeyList.Add(24,"Key24");
                    this._KeyList.Add(86,"Key86");
                }
                return this._KeyList;
            }
        }

        public QuotesList()
            : base("Quotes", "QuoteListBox1", "QuoteFilterBox")
        {
        }

        public override void AddNewButton()
        {
            try
            {
                // If building the button URL fails, the page shows an error in place of the
                // button.
                this.AddUrlButton("New Quote", "newquotes.gif", UrlDotNet(this.ThisDotNetDll, "RunQuoteLaunch"));
            }
            catch (Exception e)
            {
                this.AddError(e.Message);
            }
        }
    }//end QuotesList
}//end MelviRex.Pages
