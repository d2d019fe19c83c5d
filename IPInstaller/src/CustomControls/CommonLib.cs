using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CustomControls
{
    public class CommonLib
    {
        static System.Windows.Forms.Form staticForm;
        static System.Windows.Forms.Label staticLabel;

        /// <summary>
        /// 도형에 이미지를 그려넣는다.
        /// </summary>
        /// <param name="g">도형 객체</param>
        /// <param name="source">그려넣을 이미지</param>
        /// <param name="destX">X 시작 위치</param>
        /// <param name="destY">Y 시작 위치</param>
        /// <param name="destWidth">가로 길이</param>
        /// <param name="destHeight">세로 길이</param>
        /// <param name="srcX">복사할 이미지의 원본 좌표</param>
        /// <param name="srcY">복사할 이미지의 원본 좌표</param>
        /// <param name="srcWidth">복사할 이미지의 가로 길이</param>
        /// <param name="srcHeight">복사할 이미지의 세로 길이</param>
        public static void DrawImage(Graphics g, System.Drawing.Image source, int destX, int destY, int destWidth, int destHeight, int srcX, int srcY, int srcWidth, int srcHeight)
        {
            for (int y = destY; y < destY + destHeight; )
            {
                for (int x = destX; x < destX + destWidth; )
                {

                    g.DrawImage(source, new Rectangle(x, y, srcWidth, srcHeight), srcX, srcY, srcWidth, srcHeight, GraphicsUnit.Pixel);

                    // A tile is drawn at each step only while another full tile still fits after
                    // it. Otherwise x jumps to the end and the row stops. With destWidth 25 and
                    // srcWidth 10, tiles land at x 0 and 10. srcWidth must be positive or x never
                    // moves.
                    if (x + srcWidth * 2 <= destX + destWidth)
                    {
                        x += srcWidth;
                    }
                    else if (x + srcWidth * 2 > destX + destWidth)
                    {
                        x = destX + destWidth;
                    }
                }

                // Rows advance by the same rule as columns. srcHeight must be positive or the loop
                // never ends.
                if (y + srcHeight * 2 <= destY + destHeight)
                {
                    y += srcHeight;
                }
                else if (y + srcHeight * 2 > destY + destHeight)
                {
                    y = destY + destHeight;
                }
            }
        }

        /// <summary>
        /// 문자열의 길이를 측정합니다.
        /// </summary>
        /// <param name="text">측정할 문자열</param>
        /// <param name="font">사용하고자 하는 폰트</param>
        /// <returns>문자열의 크기</returns>
        public static System.Drawing.Size MeasureString(string text, System.Drawing.Font font)
        {
            // One hidden form and label are built on first use and reused for every later call.
            if (staticForm == null)
            {
                staticForm = new System.Windows.Forms.Form();
                staticLabel = new System.Windows.Forms.Label();
                // AutoSize makes the label's Size follow its text and font, which is what gets
                // returned.
                staticLabel.AutoSize = true;
                // Turned off so an ampersand is measured as a literal character.
                staticLabel.UseMnemonic = false;
                staticLabel.Text = "None";
                staticForm.Controls.Add(staticLabel);
            }
            staticLabel.Font = font;
            staticLabel.Text = text;
            return staticLabel.Size;
        }
    }
}
