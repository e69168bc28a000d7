using System;

namespace AnalyticalVolumes
{
    /// <summary>
    /// Static hooks for diagnostics. With no handler set, messages are dropped silently.
    /// </summary>
    public class DebugMessage
    {
        /// <summary>
        /// Internal message delegate types, to limit the user's need to reference the System.Action types.
        /// </summary>
        public delegate void WarnMessageDelegate( string info, string person, string date );
        /// <summary>
        /// Same shape as WarnMessageDelegate, kept separate so each handler property has its own
        /// type.
        /// </summary>
        public delegate void InfoMessageDelegate( string info, string person, string date );

        /// <summary>
        /// To be set in order to handle warning messages, which should be non-fatal, non-prohibitive conditions
        /// reasonable notifications of inefficiencies or recommended changes in code.
        /// </summary>
        public static WarnMessageDelegate WarnMessageHandler { get; set; }

        /// <summary>
        /// To be set in order to handle informational messages, which should be helpful to users with logic on
        /// what they did, decisions being made for them, noting successful invocations, etc.
        /// </summary>
        public static InfoMessageDelegate InfoMessageHandler { get; set; }

        /// <summary>
        /// Warn function which calls any available warn handler.
        /// </summary>
        /// <param name="info"> string containing warning info, including as much detailed context as possible. Note that blank or null inputst to person, date are safe. </param>
        /// <param name="person"> string to record person responsible for warning.  </param>
        /// <param name="date"> string to record date responsible.	</param>
        public static void Warn( string info, string person, string date )
        {
            // The handler is read twice. If another thread clears it between the check and the
            // call, the call can hit null.
            if( WarnMessageHandler != null )
            {
                WarnMessageHandler( info, person, date );
            }
        }

        /// <summary>
        /// Info function which calls any available info handler.
        /// </summary>
        /// <param name="info"> string containing informational message, including as much detailed context as possible. Note that blank or null inputst to person, date are safe. </param>
        /// <param name="person"> string to record person responsible for warning.  </param>
        /// <param name="date"> string to record date responsible.	</param>
        public static void Info( string info, string person, string date )
        {
            if (InfoMessageHandler != null )
            {
                InfoMessageHandler( info, person, date );
            }
        }
    }
}
