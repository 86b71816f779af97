/*
 * Holds one touch layout's settings as public fields with defaults: background color and image,
 * screen size, force, rates, axis sensitivities, two flags and the touch items.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace VelsaLin
{
    public class TouchLayout
    {
        public string backColor = "White";
        public String bgImageUrl = "";

        public decimal screenWidth = 1280;
        public decimal screenHeight = 720;

        public decimal force = 1.0m;

        public decimal fsb_left = 1;
        public decimal fsb_top = 1;
        public decimal repeatRate = 20;
        public decimal pollingRate = 10;

        public decimal sensitivityAxisX = 5;
        public decimal sensitivityAxisY = 5;

        public bool orientation;

        public Boolean exclusiveAxisZ;

        /// <summary>
        /// Starts as an empty list rather than null, so items can be added straight away.
        /// </summary>
        public List<TouchItem> touchItems = new List<TouchItem>();

    }
}
