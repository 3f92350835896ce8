/*
 * Holds one call's session ID, parties and hold-expiry flag, and builds the office phone system's
 * telephony provider from the host's services. The factory's constructor only stores the
 * bootstrapper. Initialize must run before CreateProvider, because until then every manager field
 * is null and CreateProvider would pass those nulls to the provider. GetProviderType identifies
 * the provider by a fixed key.
 */
using DesktopIntegration.Adapter;

using Framework;
using Avaya.UCA.Logger;

namespace IPORestProvider
{
    //Represents a Call information
    public class Call
    {
        public string sessionID { get; set; } //the session id for the device 
        public Tel calledNumber { get; set; }  //called party
        public string connectedNumber { get; set; }//connected party
        public Tel callingNumber { get; set; }  //caller party
        private MediaClassComponents mt { get; set; } //types of media for the device
        private bool bHeld { get; set; } //hold flag
        private AdditionalServiceType[] arServices { get; set; } //additional services for the call
        private string connectedPartyName { get; set; } //connected party name
        private string callingPartyName { get; set; } //caller party name
        private EventCause eventCause { get; set; } //ipo specified event cause
        private CallControlServices servicesPermitted { get; set; } //ipo call control services permitted flag
        public bool IsHoldExpires { get; set; } //if call is on hold expires flag


        /// <summary>
        /// A new call starts with hold expiry cleared, and the connected number stays null until
        /// something sets it.
        /// </summary>
        public Call(string id, Tel callingNumber, Tel calledNumber)
        {
            this.sessionID = id;
            this.callingNumber = callingNumber;
            this.calledNumber = calledNumber;
            this.IsHoldExpires = false;
        }
    }

    /// <summary>
    /// IPOffice Rest Provider Factory
    /// </summary>
    public class IPORestProviderFactory : IProviderFactory
    {

        #region Private properties

        private ILanguageManager myLanguageManager;
        private IConfigurationDataManager myConfigurationDataManager;
        /// <summary>
        /// Held as the concrete PreferredDeviceManager type, while the other managers are held as
        /// interfaces.
        /// </summary>
        private PreferredDeviceManager myPreferredDeviceManager;
        private IConversationManager myConversationManager;
        private IBootstrapper myBootstrapper;
        private IPopupManager myPopupManager;

        public IPORestProviderFactory(IBootstrapper myBootstrapper)
        {
            this.myBootstrapper = myBootstrapper;
        }

        /// <summary>
        /// Reads each manager from the bootstrapper once and keeps the reference, so a manager the
        /// bootstrapper replaces later is only picked up if Initialize runs again.
        /// </summary>
        public void Initialize()
        {
            this.myLanguageManager = myBootstrapper.LanguageManager;
            this.myConfigurationDataManager = myBootstrapper.ConfigurationDataManager;
            this.myPreferredDeviceManager = myBootstrapper.PreferredDeviceManager;
            this.myConversationManager = myBootstrapper.ConversationManager;
            this.myPopupManager = myBootstrapper.PopupManager;
        }

        #endregion //Private properties

        #region Public methods

        /// <summary>
        /// Each call builds a new provider sharing the same managers. The conversation manager is
        /// passed before the preferred device manager, unlike the field order.
        /// </summary>
        public IProvider CreateProvider()
        {
            return new IPOfficeRestProvider(myLanguageManager,
                myConfigurationDataManager,
                myConversationManager,
                myPreferredDeviceManager,
                myPopupManager);
        }

        public ProviderType GetProviderType()
        {
            // The "iporest" key is the only thing that identifies this provider type.
            return ProviderType.GetProviderType("iporest");
        }
        #endregion //Public methods
    }

}
