using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// One click of a search or commit button, with the service calls it made (ButtonMap).
    /// </summary>
    public class ButtonActionInfo
    {
        public string ButtonXName { get; set; }

        public string ButtonType { get; set; }

        public string ButtonContent { get; set; }

        public bool UsingIndicator { get; set; }

        public DateTime ActionStart { get; set; }

        public DateTime ActionEnd { get; set; }

        /// <summary>Milliseconds spent in service calls during the click.</summary>
        public string ActionMillisecond { get; set; }

        /// <summary>The service calls of the click, see CommunicationTimeMap.GetActionMap.</summary>
        public string ButtonMap { get; set; }

        public string ErrorId { get; set; }
    }
}
