/*
 * Configures how the MAC track bar behaves at design time in Windows Forms. The designer lets the
 * control be moved but not resized on the design surface. It replaces a fixed set of entries in
 * the designer's property dictionary with descriptors marked browsable, so those properties appear
 * in the Properties window. It leaves the event dictionary as it receives it. The host calls these
 * overrides; nothing here needs calls in a set order.
 */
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
            get
            {
                // Leaving out the sizing flags removes the resize grab handles, so the control's
                // size cannot be changed by dragging in the designer. The selection frame and
                // moving by drag still work.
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

            // One attribute array is shared by every descriptor created below.
            // BrowsableAttribute(true) makes each of those properties visible in the Properties
            // window.
            Attribute[] browsabletrue = new Attribute[1] { new BrowsableAttribute(true) };

            #endregion

            // Each descriptor is built against the component's runtime type, not MACTrackBar, so a
            // derived control resolves the property by the same name. Assigning to the key
            // replaces any descriptor the host put there earlier.
            Properties["BackgroundImageLayout"] = TypeDescriptor.CreateProperty(Component.GetType(), "BackgroundImageLayout", typeof(System.Windows.Forms.ImageLayout), browsabletrue);

            // Mode is described as a plain Int32, so the grid edits it as a number.
            Properties["Mode"] = TypeDescriptor.CreateProperty(Component.GetType(), "Mode", typeof(System.Int32), browsabletrue);
            Properties["ExtraBallColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "ExtraBallColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackBallColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "TrackBallColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["CurrentTicColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "CurrentTicColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["CurrentTicColor1"] = TypeDescriptor.CreateProperty(Component.GetType(), "CurrentTicColor1", typeof(System.Drawing.Color), browsabletrue);
            Properties["CurrentTicColor2"] = TypeDescriptor.CreateProperty(Component.GetType(), "CurrentTicColor2", typeof(System.Drawing.Color), browsabletrue);
            Properties["TicsColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "TicsColor", typeof(System.Drawing.Color), browsabletrue);
            // Font and Color typed entries get the standard font and color editors in the grid.
            Properties["TextFont"] = TypeDescriptor.CreateProperty(Component.GetType(), "TextFont", typeof(System.Drawing.Font), browsabletrue);
            Properties["TextColour"] = TypeDescriptor.CreateProperty(Component.GetType(), "TextColour", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackBorderColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "TrackBorderColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackFillColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "TrackFillColor", typeof(System.Drawing.Color), browsabletrue);


            // From here on, the entries expose behaviour switches, digit settings, orientation and
            // scroll limits alongside the colours.
            Properties["BackgroundColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "BackgroundColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["Chromatic"] = TypeDescriptor.CreateProperty(Component.GetType(), "Chromatic", typeof(System.Boolean), browsabletrue);
            Properties["IsNotClickable"] = TypeDescriptor.CreateProperty(Component.GetType(), "IsNotClickable", typeof(System.Boolean), browsabletrue);
            Properties["WheelControl"] = TypeDescriptor.CreateProperty(Component.GetType(), "WheelControl", typeof(System.Boolean), browsabletrue);
            Properties["Digits"] = TypeDescriptor.CreateProperty(Component.GetType(), "Digits", typeof(System.Int32), browsabletrue);
            Properties["DigitsCount"] = TypeDescriptor.CreateProperty(Component.GetType(), "DigitsCount", typeof(System.Int32), browsabletrue);
            // Orientation uses the Windows Forms enum, so the grid shows a drop-down of its
            // values.
            Properties["Orientation"] = TypeDescriptor.CreateProperty(Component.GetType(), "Orientation", typeof(System.Windows.Forms.Orientation), browsabletrue);
            // The Maximum and Minimum pairs are exposed as independent integers, and nothing in
            // this designer checks that the minimum stays below the maximum.
            Properties["HScrollMaximum"] = TypeDescriptor.CreateProperty(Component.GetType(), "HScrollMaximum", typeof(System.Int32), browsabletrue);
            Properties["HScrollMinimum"] = TypeDescriptor.CreateProperty(Component.GetType(), "HScrollMinimum", typeof(System.Int32), browsabletrue);
            Properties["VScrollMaximum"] = TypeDescriptor.CreateProperty(Component.GetType(), "VScrollMaximum", typeof(System.Int32), browsabletrue);
            Properties["VScrollMinimum"] = TypeDescriptor.CreateProperty(Component.GetType(), "VScrollMinimum", typeof(System.Int32), browsabletrue);
            // Writing to a key that is already set replaces the earlier descriptor, so the
            // dictionary still holds one entry per name.
            Properties["TrackBorderColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "TrackBorderColor", typeof(System.Drawing.Color), browsabletrue);
            Properties["TrackFillColor"] = TypeDescriptor.CreateProperty(Component.GetType(), "TrackFillColor", typeof(System.Drawing.Color), browsabletrue);

            // int is the C# alias of System.Int32, so this entry is described the same way as the
            // other integer properties.
            Properties["MinTrackHeight"] = TypeDescriptor.CreateProperty(Component.GetType(), "MinTrackHeight", typeof(int), browsabletrue);

            // The base override runs last, so it works on the dictionary after all the
            // replacements above have been made.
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
