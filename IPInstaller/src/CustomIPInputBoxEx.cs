/*
 * Extends the base IP input box with a numeric Style whose setter applies a preset of back color,
 * four background images and four foreground colors; the constructor picks style 0.
 */
using System.Drawing;

namespace IP_Installer
{
	class CustomIPInputBoxEx : CustomControls.CustomIPInputBox
	{

        int _Sytle;
		public CustomIPInputBoxEx()
		{
            // Assigning the property rather than the field is what applies the style 0 preset
            // during construction.
            Style = 0;
		}
        public int Style
        {
            get { return _Sytle; }
            set
            {
                _Sytle = value;
                // Only 0 has a case, so any other value is stored and returned by the getter but
                // leaves colors and images unchanged.
                switch (_Sytle)
                {
                    case 0:
                        BackColor = SystemColors.Window;

                        // Four entries with the last one null, alongside the four colors set
                        // below.
                        BackgroundImageSet = new Image[] {
                            IP_Installer.Properties.Resources.popupinput_01,
                            IP_Installer.Properties.Resources.popupinput_02,
                            IP_Installer.Properties.Resources.popupinput_03,
                            null,
                        };

                        ForeColorSet = new Color[] {
                Color.FromArgb(120, 120, 120), 
                Color.FromArgb(120, 120, 120), 
                Color.FromArgb(120, 120, 120),
                Color.FromArgb(201, 201, 201)
                 };
                        break;
                }
            }
        }
    }
}
