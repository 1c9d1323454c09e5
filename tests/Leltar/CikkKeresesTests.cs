/*
 * Tests the item-search window that F4 opens from the entry screen's item field, calling
 * non-public handlers through reflection. Hiv starts at the object's own type and climbs base
 * types until one declares a non-public instance method with that name, then invokes it. The first
 * test fills the search boxes step by step while the search window is modal, reads its hit count,
 * and then selects a row with the keyboard. The second test saves and resets the search grid's
 * layout and closes the window without choosing an item.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class CikkKeresesTests
    {
        private static void Hiv(object o, string nev, params object[] args)
        {
            System.Type t = o.GetType();
            while (t.GetMethod(nev, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            t.GetMethod(nev, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(o, args);
        }

        [Fact]
        public void F4KeresesElotagraLeptetesEnterBeirja()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                int talalat = -1, csillag = -1;
                Kepernyo.Valaszol<cCikkKereses>(k =>
                {
                    TextBox cikkszam = (TextBox)k.Controls["textBox1"], nev = (TextBox)k.Controls["textBox2"];
                    // Sorban runs the steps from a timer 700 ms apart, while the modal search
                    // window's loop keeps processing messages, so label2 has time to show the
                    // count for each filter before it is read.
                    Kepernyo.Sorban(700,
                        () => nev.Text = "K",
                        () => { talalat = int.Parse(k.Controls["label2"].Text); nev.Text = "K*"; },
                        () => { csillag = int.Parse(k.Controls["label2"].Text); nev.Text = ""; cikkszam.Text = "C"; },
                        () => Hiv(cikkszam, "OnKeyDown", new KeyEventArgs(Keys.Down)),
                        () => Hiv(k, "ProcessCmdKey", new Message(), Keys.Enter));
                }, () => Hiv(uc, "Cikk_KeyDown", uc.Cikk, new KeyEventArgs(Keys.F4)));
                Assert.Equal(1, talalat);
                Assert.Equal(0, csillag);
                // After "C" is typed into the code box, Down moves the selection one row and Enter
                // writes that row's code into uc.Cikk, which the test expects to be C2.
                Assert.Equal("C2", uc.Cikk.Text);
            }
        }

        [Fact]
        public void KeresoRacsElrendezesMentesEsAlaphelyzet()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Kepernyo.Valaszol<cCikkKereses>(k =>
                {
                    ContextMenuStrip menu = ((Control)k.Controls["c1TrueDBGrid1"]).ContextMenuStrip;
                    menu.Items[0].PerformClick();
                    Assert.True(File.Exists("Leltar3000.cCikkKereses.xml"));
                    // The reset item asks for confirmation, and this answers Yes before the window
                    // is closed.
                    Kepernyo.Valaszol<Form>(Kepernyo.Gomb("Yes"), () => menu.Items[2].PerformClick());
                    k.Close();
                }, () => Hiv(uc, "Cikk_KeyDown", uc.Cikk, new KeyEventArgs(Keys.F4)));
                Assert.False(File.Exists("Leltar3000.cCikkKereses.xml"));
                // Closing the search window without choosing an item leaves the item field empty.
                Assert.Equal("", uc.Cikk.Text);
            }
        }
    }
}
