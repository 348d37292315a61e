/*
 * Master page with a content placeholder and a form, exposing the request's profile and
 * application object through typed casts; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class FensaTec_Orders_MelviRex : System.Web.UI.MasterPage
{
  protected System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;

  protected System.Web.UI.HtmlControls.HtmlForm form1;

  protected System.Web.Profile.DefaultProfile Profile
  {
    get
    {
      return (System.Web.Profile.DefaultProfile)this.Context.Profile;
    }
  }

  /// <summary>
  /// The cast throws if the running application instance is not a Global.
  /// </summary>
  protected Global ApplicationInstance
  {
    get
    {
      return (Global)this.Context.ApplicationInstance;
    }
  }
  protected void Page_Load(object sender, EventArgs e)
  {

  }
}
