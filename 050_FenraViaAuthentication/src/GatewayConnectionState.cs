namespace FenraVia.Authentication
{
  /// <summary>
  /// This class holds the various states that a Gateway connection can be in.
  /// </summary>
  public class GatewayConnectionState
  {
    #region Constructors
    /// <summary>
    /// Default constructor for GatewayConnectionState class.
    /// </summary>
    public GatewayConnectionState()
    {
    }

    /// <summary>
    /// Constructor to initialize the members of the class.
    /// </summary>
    /// <param name="connected">A value indicating that the Gateway is connected to the cloud.</param>
    /// <param name="connecting">A value indicating that the Gateway is in the process of connecting to the cloud.</param>
    /// <param name="enabled">A value indicating that the Gateway is configured to connect to the cloud.</param>
    public GatewayConnectionState(bool connected, bool connecting, bool enabled)
    {
      // This is a plain value holder. The three flags are set independently and nothing here keeps
      // them consistent with each other.
      Connected = connected;
      Connecting = connecting;
      Enabled = enabled;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets/Sets a value indicating wheter the Gateway is connected to the cloud.
    /// </summary>
    public bool Connected { get; set; }

    /// <summary>
    /// Gets/Sets a value indicating wheter the Gateway is currently trying to connect to the cloud.
    /// </summary>
    public bool Connecting { get; set; }

    /// <summary>
    /// Gets/Sets a value indicating wheter the Gateway is configured to connect to the cloud.
    /// </summary>
    public bool Enabled { get; set; }

    #endregion
  }
}
