/*
 * Builds links of the form base/Controller/Action/Item?QueryString from a website address. The
 * constructor turns the site address into a directory-style base ending in "/", and FullAddress
 * resolves the relative path against that base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalraVo.Services.BusinessLogic
{
    internal class MvcActionLink
    {
        public MvcActionLink(System.Uri website)
        {
            string sUriString = website.AbsoluteUri;

            if (sUriString.EndsWith(@".aspx", StringComparison.CurrentCultureIgnoreCase))
            {
                sUriString = sUriString.Remove(sUriString.Length - website.Segments.Last().Length);
            }

            if (!sUriString.EndsWith("/"))
            {
                sUriString += "/";
            }

            this.BaseAddress = new Uri(sUriString);
        }

        public MvcActionLink(System.Uri website, string controller, string action)
            : this(website)
        {
            this.Controller = controller;
            this.Action = action;
        }

        public MvcActionLink(System.Uri website, string controller, string action, string item)
            : this(website)
        {
            this.Controller = controller;
            this.Action = action;
            this.Item = item;
        }

        public Uri BaseAddress { get; private set; }

        public Uri FullAddress
        {
            get
            {
                System.Text.StringBuilder sb = new StringBuilder();
                sb.AppendFormat(@"{0}/{1}/", this.Controller, this.Action);
                if (!string.IsNullOrEmpty(this.Item))
                {
                    sb.Append(this.Item);
                }
                
                if(!string.IsNullOrEmpty(this.QueryString))
                {
                    sb.AppendFormat(@"?{0}", this.QueryString);
                }
                
                return new Uri(this.BaseAddress, sb.ToString());
            }
        }

        public string Controller { get; set; }

        public string Action { get; set; }

        public string Item { get; set; }

        public string QueryString { get; set; } 

        public override string ToString()
        {
            return this.FullAddress.AbsoluteUri;
        }
    }
}
