/*
 * Checks that DipSwitchAddr keeps its decimal text, hex text and eleven switch images in step in
 * both directions, and that a value that cannot be shown on eleven switches is ignored.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Newproj.Tests
{
    public class DipSwitchAddrTests
    {
        /// <summary>
        /// Reads a switch's state from the top-left pixel of its button image, compared with images
        /// 0 (off) and 1 (on) of dip_sw_pics.
        /// </summary>
        static Color Switch(DipSwitchAddr dlg, int bit)
        {
            return ((Bitmap)Priv.Get<Button>(dlg, "bit" + bit + "_btn").BackgroundImage).GetPixel(0, 0);
        }

        [Fact]
        public void AddressTextSetsSwitchesAndSwitchesSetAddress()
        {
            using (DipSwitchAddr dlg = new DipSwitchAddr())
            {
                ImageList pics = Priv.Get<ImageList>(dlg, "dip_sw_pics");
                Color off = ((Bitmap)pics.Images[0]).GetPixel(0, 0), on = ((Bitmap)pics.Images[1]).GetPixel(0, 0);
                Assert.NotEqual(off, on);

                // 1029 is 0x405, with bits 0, 2 and 10 set, so switches 1, 3 and 11 are on.
                dlg.setAddrValF("1029");
                for (int bit = 1; bit <= 11; bit++)
                {
                    Assert.Equal(bit == 1 || bit == 3 || bit == 11 ? on : off, Switch(dlg, bit));
                }
                Assert.Equal("405", Priv.Get<TextBox>(dlg, "addr_txt_hex").Text);

                Priv.Click(dlg, "bit2_btn_Click");
                Assert.Equal("1031", Priv.Get<TextBox>(dlg, "addr_txt").Text);
                Assert.Equal("407", Priv.Get<TextBox>(dlg, "addr_txt_hex").Text);
                Assert.Equal(on, Switch(dlg, 2));
                Assert.Equal(1031, dlg.getAddrValF());

                // Neither text is taken: "abc" is not a number, and 2048 needs a twelfth switch,
                // so the value stays 1031.
                dlg.setAddrValF("abc");
                dlg.setAddrValF("2048");
                Assert.Equal(1031, dlg.getAddrValF());
                Assert.Equal("407", Priv.Get<TextBox>(dlg, "addr_txt_hex").Text);
                Assert.Equal(on, Switch(dlg, 11));
            }
        }
    }
}
