using System;

using Sage.Gateway.Client.Api;

namespace FenraVia.Authentication
{
  /// <summary>
  /// Event args class for the install method.
  /// </summary>
  public class InstallEventArgs : EventArgs
  {
    /// <summary>
    /// Gets or sets the ticket.
    /// </summary>
    /// <value>The ticket.</value>
    public InstallTicket Ticket { get; set; }
    /// <summary>
    /// Gets or sets the passport ticket.
    /// </summary>
    /// <value>The passport ticket.</value>
    public String PassportTicket { get; set; }

    /// <summary>
    /// Initialises a new instance of the Event Args class.
    /// </summary>
    /// <param name="ticket"></param>
    /// <param name="passportTicket"></param>
    public InstallEventArgs(InstallTicket ticket, String passportTicket)
    {
      // Both values are stored as given, with no null check, and handlers can replace them
      // afterwards through the settable properties.
      this.Ticket = ticket;
      this.PassportTicket = passportTicket;
    }
  }
}
