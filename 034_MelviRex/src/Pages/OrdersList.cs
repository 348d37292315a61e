/*
 * Company orders list page built on OrderQuoteListBase, passing it the "Orders" entity and the
 * names of its list and filter boxes. The only behaviour added here is a New Order button that
 * runs the order launch page.
 */
using System;
using System.Web;
using FensaTec.WebObject;
using FensaTec.Utils;
using FensaTec.Contact;
using FensaTec.Controls;
using FensaTec.Blocks;
using FensaTec.Data;
using FensaTec.UserObject;
using FensaTec.Admin;
using FensaTec.Reports;
using FensaTec.HTML;
using FensaTec.Busobj;
using FensaTec.Detachment;
using FensaTec.Activity;
using FensaTec.Exceptions;
using MelviRex.Utilities;

namespace MelviRex.Pages
{    
    public class OrdersList : OrderQuoteListBase
    {
        //Create a new object that inherits 
        //the basic functionality of the OrderQuoteListBase webobject

        public OrdersList()
            : base("Orders", "OrderListBox1", "OrderFilterBox")
        {
        }   

        /// <summary>
        /// Errors from building the button URL are shown on the page instead of breaking the list.
        /// </summary>
        public override void AddNewButton()
        {
            try
            {
                AddUrlButton("New Order", "neworders.gif", UrlDotNet(ThisDotNetDll, "RunOrderLaunch"));
            }
            catch(Exception ex)
            {
                AddError(ex.Message);
            }
        }
    }

}
