namespace ZenroTra.Droid
{
    /// <summary>
    /// Droid's constants.
    /// </summary>
    public class Constants_Droid
    {
		/// <summary>
		/// The Key of the language in Intent.
		/// </summary>
		public const string IntentLangKey = "intentExtraLangKey";

		/// <summary>
		/// The LangVal key of the intent.
		/// </summary>
		public const string IntentLangValKey = "intentExtraLangValKey";

		/// <summary>
		/// The title key of the intent.
		/// </summary>
		public const string IntentTitleKey = "intentExtraTitleKey";

		/// <summary>
		/// The subtitle key of the intent.
		/// </summary>
		public const string IntentSubTitleKey = "intentExtraSubTitleKey";

		/// <summary>
		/// The start time key of the intent.
		/// </summary>
		public const string IntentStartTimeKey = "intentExtraStartTimeKey";

		/// <summary>
		/// The end time key of the intent.
		/// </summary>
		public const string IntentEndTimeKey = "intentExtraEndTimeKey";

		/// <summary>
		/// The URL key of the intent.
		/// </summary>
		public const string IntentUrlKey = "intentExtraUrlKey";

	    /// <summary>
	    /// The program identifier key of the intent.
	    /// </summary>
	    public const string IntentProgramId = "intentExtraProgramIdKey";

	    /// <summary>
	    /// The hash code key of the intent.
	    /// </summary>
	    public const string IntentHashCodeKey = "intentExtraHashCodeKey";

		/// <summary>
		/// The scheme for deep link.
		/// </summary>
		public const string DeepLinkScheme = "nhkwrjand";
		
		/// <summary>
		/// The identifier of the notification.
		/// </summary>
		public const int NotificationId = 2016;
		
		/// <summary>
		/// The PLAY action for notification.
		/// </summary>
		public const string ActionPlay = "intentActionPLAY";
		
		/// <summary>
		/// The PAUSE action for notification.
		/// </summary>
		public const string ActionPause = "intentActionPAUSE";
		
		/// <summary>
		/// The STOP action for notification.
		/// </summary>
		public const string ActionStop = "intentActionSTOP";

        /// <summary>
        /// The default channel identifier for notification.
        /// </summary>
        public const string DefaultChannel = "default";

        /// <summary>
        /// The audio channel identifier for notification.
        /// </summary>
        public const string AudioChannel = "audio";
    }
}
