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
            Valaszol<Form>(valasz, muvelet);
        }

        /// <summary>Answers the next window of type T that opens while the action runs.</summary>
        public static void Valaszol<T>(Action<T> valasz, Action muvelet) where T : Form
        {
            List<Form> elotte = new List<Form>();
            foreach (Form f in Application.OpenForms) elotte.Add(f);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (elotte.Contains(f) || !f.Visible || !(f is T)) continue;
                    timer.Stop();
                    valasz((T)f);
                    return;
                }
            };
            timer.Start();
            try { muvelet(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Runs the steps one after another, ms apart, while windows keep working.</summary>
        public static void Sorban(int ms, params Action[] lepesek)
        {
            int kovetkezo = 0;
            Timer timer = new Timer { Interval = ms };
            timer.Tick += (s, e) =>
            {
                if (kovetkezo == lepesek.Length - 1) { timer.Stop(); timer.Dispose(); }
                lepesek[kovetkezo++]();
            };
            timer.Start();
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

        /// <summary>Types into the window's text box.</summary>
        public static void Szoveg(Form f, string szoveg)
        {
            foreach (Control c in Mind(f))
                if (c is TextBox) { c.Text = szoveg; return; }
        }

        /// <summary>The window's label text.</summary>
        public static string Cimke(Form f)
        {
            foreach (Control c in Mind(f))
                if (c is Label) return c.Text;
            return null;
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
