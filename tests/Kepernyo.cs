using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Leltar3000;

namespace Tests
{
    /// <summary>The main window as Program.Main opens it, and the list screens as its ribbon opens them.</summary>
    public static class Kepernyo
    {
        public static frmFo Fo()
        {
            frmFo fo = new frmFo();
            fo.Show();
            Application.DoEvents();
            return fo;
        }

        public static T Nyit<T>(frmFo fo, RibbonButton gomb) where T : ucLista
        {
            gomb.PerformClick();
            Application.DoEvents();
            return (T)fo.MdiChildren[0];
        }

        /// <summary>Clicks "Lista indul" with the given filters ("" = all).</summary>
        public static void Indul(ucLista uc, string tarhely = "", string raktar = "")
        {
            uc.cbTarhely.Text = tarhely;
            uc.cbRaktar.Text = raktar;
            uc.button2.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Answers the next modal window that opens while the action runs.</summary>
        public static void Valaszol(Action<Form> valasz, Action muvelet)
        {
            List<Form> elotte = new List<Form>();
            foreach (Form f in Application.OpenForms) elotte.Add(f);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (elotte.Contains(f) || !f.Visible) continue;
                    timer.Stop();
                    valasz(f);
                    return;
                }
            };
            timer.Start();
            try { muvelet(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Clicks the button of the window whose text is given.</summary>
        public static Action<Form> Gomb(string szoveg)
        {
            return f =>
            {
                foreach (Control c in Mind(f))
                    if (c is Button && c.Text == szoveg) { ((Button)c).PerformClick(); return; }
                throw new InvalidOperationException("No button " + szoveg);
            };
        }

        public static IEnumerable<Control> Mind(Control szulo)
        {
            foreach (Control c in szulo.Controls)
            {
                yield return c;
                foreach (Control g in Mind(c)) yield return g;
            }
        }
    }
}
