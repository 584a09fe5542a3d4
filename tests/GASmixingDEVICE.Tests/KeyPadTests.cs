/*
 * Drives the on-screen keypads in two ways. They are clicked directly through their key buttons
 * while shown modally. They are also opened on the product screen, where focusing a box opens a
 * keypad that takes the next text queued in Ui.Answers.
 */
using System.Windows.Forms;
using Xunit;

namespace GASmixingDEVICE.Tests
{
    public class KeyPadTests
    {
        [Fact]
        public void KeysTypeShiftEraseAndOkHandsTheTextOn()
        {
            Ui.Start();
            CharsKB kb = new CharsKB();
            // The keys are clicked from Shown because ShowDialog blocks until keyOK closes the
            // dialog.
            kb.Shown += (s, e) =>
            {
                // Shift toggles, so a becomes A and the second Shift turns it off, leaving b lower
                // case; key<- erases the c, giving Ab 1.
                foreach (string key in new[] { "keyShift", "keya", "keyShift", "keyb", "keySpace", "key1", "keyc", "key<-" })
                    ((Button)kb.Controls[key]).PerformClick();
                ((Button)kb.Controls["keyOK"]).PerformClick();
            };
            Assert.Equal(DialogResult.OK, kb.ShowDialog());
            Assert.Equal("Ab 1", kb.UserName2);

            NumericKB cancelled = new NumericKB();
            // Cancel closes with DialogResult.Cancel and leaves UserName empty.
            cancelled.Shown += (s, e) => ((Button)cancelled.Controls["keyCancel"]).PerformClick();
            Assert.Equal(DialogResult.Cancel, cancelled.ShowDialog());
            Assert.Equal("", cancelled.UserName);
        }

        [Fact]
        public void EachKeypadFillsItsBoxOnTheProductScreen()
        {
            MotherClass mc = Ui.Start();
            mc.FormAdd = Ui.Show(new FormAddProduct(mc));
            // Each answer is queued before the focus that opens its keypad, in the same order as
            // the boxes.
            Ui.Answers.Enqueue("1234");
            Ui.Focus(mc.FormAdd, "textBoxSifra");
            Ui.Answers.Enqueue("Aspirin 500");
            Ui.Focus(mc.FormAdd, "textBoxNaziv");
            Ui.Answers.Enqueue("2.5");
            Ui.Focus(mc.FormAdd, "textBoxKrit1");
            Assert.Equal("1234", Ui.Get<TextBox>(mc.FormAdd, "textBoxSifra").Text);
            Assert.Equal("Aspirin 500", Ui.Get<TextBox>(mc.FormAdd, "textBoxNaziv").Text);
            Assert.Equal("2.5", Ui.Get<TextBox>(mc.FormAdd, "textBoxKrit1").Text);
        }

        [Fact]
        public void NoKeypadOpensByItselfAfterAMessage()
        {
            MotherClass mc = Ui.Start();
            mc.FormAdd = Ui.Show(new FormAddProduct(mc));
            // A code with no product gives a message; the second code is for a keypad nobody tapped.
            Ui.Answers.Enqueue("1234");
            Ui.Answers.Enqueue("5678");
            Ui.Tap(mc.FormAdd, "textBoxSifra");
            // Pump gives 2000 ms for any stray keypad to open and take 5678; only the one message
            // may appear.
            Ui.Pump(2000);
            Assert.Equal(new[] { "Under this code can not find the product!\nInsert it manually!" }, Ui.Messages);
        }
    }
}
