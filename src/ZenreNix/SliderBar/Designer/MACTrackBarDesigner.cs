using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;

namespace ZenreNix.SliderBar.Designer
{
    /// <summary>
    /// Designer class of MACTrackBar
    /// </summary>
    public class MACTrackBarDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        #region Properties

        /// <summary>
        /// Control behaviour
        /// </summary>
        public override SelectionRules SelectionRules
        {
            // Selection handles are shown and the control can be dragged. No size rules are
            // included, so the designer offers no resize grips.
            get
            {
                return SelectionRules.Visible | SelectionRules.Moveable;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Proccess properties
        /// </summary>
        /// <param name="Properties"></param>
        protected override void PostFilterProperties(IDictionary Properties)
        {
            #region set properties

            // One attribute array is shared by every descriptor below. Each entry is marked
            // browsable so the property grid lists it.
            Attribute[] browsabletrue = new Attribute[1] { new BrowsableAttribute(true) };

            #endregion

            // Assigning through the indexer adds the key, or replaces any entry the base filtering
            // already placed under it. The key, the property name and the given type must agree
            // for each entry.
            Properties["BackgroundImageLayout"] = TypeDescriptor.CreateProperty(base.GetType(), "BackgroundImageLayout", typeof(System.Windows.Forms.ImageLayout), browsabletrue);

            Properties["Mode"] = TypeDescriptor.CreateProperty(base.GetType(), "Mode", typeof(System.Int32), browsabletrue);
            Properties["ExtraBallColor"] = TypeDescriptor.CreateProperty(base.GetType(), "ExtraBallColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackBallColor"] = TypeDescriptor.CreateProperty(base.GetType(), "TrackBallColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["CurrentTicColor"] = TypeDescriptor.CreateProperty(base.GetType(), "CurrentTicColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["CurrentTicColor1"] = TypeDescriptor.CreateProperty(base.GetType(), "CurrentTicColor1", typeof(System.Drawing.Color), browsabletrue);
            Properties["CurrentTicColor2"] = TypeDescriptor.CreateProperty(base.GetType(), "CurrentTicColor2", typeof(System.Drawing.Color), browsabletrue);
            Properties["TicsColor"] = TypeDescriptor.CreateProperty(base.GetType(), "TicsColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["TextFont"] = TypeDescriptor.CreateProperty(base.GetType(), "TextFont", typeof(System.Drawing.Font), browsabletrue);
            Properties["TextColour"] = TypeDescriptor.CreateProperty(base.GetType(), "TextColour", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackBorderColor"] = TypeDescriptor.CreateProperty(base.GetType(), "TrackBorderColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackFillColor"] = TypeDescriptor.CreateProperty(base.GetType(), "TrackFillColor", typeof(System.Drawing.Color), browsabletrue);


            Properties["BackgroundColor"] = TypeDescriptor.CreateProperty(base.GetType(), "BackgroundColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["Chromatic"] = TypeDescriptor.CreateProperty(base.GetType(), "Chromatic", typeof(System.Boolean), browsabletrue);
            Properties["IsNotClickable"] = TypeDescriptor.CreateProperty(base.GetType(), "IsNotClickable", typeof(System.Boolean), browsabletrue);
            Properties["WheelControl"] = TypeDescriptor.CreateProperty(base.GetType(), "WheelControl", typeof(System.Boolean), browsabletrue);
            Properties["Digits"] = TypeDescriptor.CreateProperty(base.GetType(), "Digits", typeof(System.Int32), browsabletrue);
            Properties["DigitsCount"] = TypeDescriptor.CreateProperty(base.GetType(), "DigitsCount", typeof(System.Int32), browsabletrue);
            Properties["Orientation"] = TypeDescriptor.CreateProperty(base.GetType(), "Orientation", typeof(System.Windows.Forms.Orientation), browsabletrue);
            // Horizontal and vertical ranges are listed as separate minimum and maximum pairs,
            // alongside Orientation.
            Properties["HScrollMaximum"] = TypeDescriptor.CreateProperty(base.GetType(), "HScrollMaximum", typeof(System.Int32), browsabletrue);
            Properties["HScrollMinimum"] = TypeDescriptor.CreateProperty(base.GetType(), "HScrollMinimum", typeof(System.Int32), browsabletrue);
            Properties["VScrollMaximum"] = TypeDescriptor.CreateProperty(base.GetType(), "VScrollMaximum", typeof(System.Int32), browsabletrue);
            Properties["VScrollMinimum"] = TypeDescriptor.CreateProperty(base.GetType(), "VScrollMinimum", typeof(System.Int32), browsabletrue);
            // These two keys were already assigned above. This assignment replaces those entries
            // with equivalent descriptors.
            Properties["TrackBorderColor"] = TypeDescriptor.CreateProperty(base.GetType(), "TrackBorderColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackFillColor"] = TypeDescriptor.CreateProperty(base.GetType(), "TrackFillColor", typeof(System.Drawing.Color), browsabletrue);

            Properties["MinTrackHeight"] = TypeDescriptor.CreateProperty(base.GetType(), "MinTrackHeight", typeof(int), browsabletrue);

            // The base post-filter runs after the custom entries are in place, so it sees them.
            base.PostFilterProperties(Properties);
        }

        /// <summary>
        /// Proccess events
        /// </summary>
        /// <param name="events"></param>
        protected override void PostFilterEvents(IDictionary events)
        {
        }

        #endregion
    }
}
