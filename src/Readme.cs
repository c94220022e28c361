using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Contains information about page contents that should appear on Readme screen.
/// </summary>
public class Readme : ScriptableObject
    {
        /// <summary>
        /// Defines the part of the page dedicated for image.
        /// </summary>
        public Texture2D icon;

        /// <summary>
        /// Title of the page.
        /// </summary>
        public string title;

        /// <summary>
        /// This individual section text with heading as bold and H1 font size. Also has a hyperlink to display the
        /// introduction in a web browser. This is either optional or must have both 'linkText' and 'url' set.
        /// </summary>
        [Serializable]
        public class Section
        {
            /// <summary>
            /// Heading title of the page.
            /// </summary>
            public string heading;

            /// <summary>
            /// This section text for explaining scene or steps to follow.
            /// </summary>
            public string text;

            /// <summary>
            /// Text to display for clickable hyperlink.
            /// </summary>
            public string linkText;

            /// <summary>
            /// Web url to open when clicked.
            /// </summary>
            public string url;
        }

        /// <summary>
        /// List of sections displayed on this page.
        /// </summary>
        public Section[] sections;

        /// <summary>
        /// Indicates whether or not a layout has been loaded.
        /// </summary>
        public bool loadedLayout;
    }
