using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace M505;

/// <summary>
/// Frontplatte des M505: LCD mit acht Zeilen (IDisplay) und die Tasten. Ein Klick löst das Tastenereignis aus,
/// Halten die "_1s"-Ereignisse (Notruftaste: 1 s und 5 s).
/// </summary>
internal sealed partial class ButtonPanel : MisaTor.IDisplay
{
    /// <summary>Das Zeichen 'ä' der Menütexte zeigt das LCD als Pfeil</summary>
    internal const char Markierung = 'ä';

    private static readonly Rectangle lcd = new Rectangle(150, 16, 270, 164);

    private readonly List<Taste> tasten = new List<Taste>();
    private readonly Timer haltTimer = new Timer { Interval = 100 };
    private readonly Timer blinkTimer = new Timer { Interval = 500 };
    private string[] zeilen = new string[DisplayPage.LineCount];
    private string[] blinkMaske;
    private bool blinkAus;
    private Taste gedrueckt;
    private int haltZeit;

    private sealed class Taste
    {
        public string Text;
        public Rectangle Feld;
        public eM505Ereignis Ereignis;
        public eM505Ereignis? Halten1s;
        public eM505Ereignis? Halten5s;
        public eM505Ereignis? Loslassen;
    }

    public ButtonPanel()
    {
        this.components = new System.ComponentModel.Container();
        this.Size = new Size(560, 200);
        this.BackgroundImage = Properties.M505Res.M505Front;
        this.FaceColorTop = Color.FromArgb(70, 70, 70);
        this.FaceColorBottom = Color.FromArgb(30, 30, 30);
        this.Font = new Font(FontFamily.GenericMonospace, 9f);

        this.Neu("PWR", 15, 20, eM505Ereignis.Power_0s, eM505Ereignis.Power_1s);
        this.Neu("H/L", 15, 60, eM505Ereignis.HL);
        this.Neu("16/C", 15, 100, eM505Ereignis.C16, eM505Ereignis.C16_1s);
        this.Neu("SCAN", 80, 20, eM505Ereignis.Scan, eM505Ereignis.Scan_1s);
        this.Neu("DUAL", 80, 60, eM505Ereignis.Dial, eM505Ereignis.Dial_1s);
        this.Neu("HAIL", 80, 100, eM505Ereignis.Hail);
        this.Neu("IC", 80, 140, eM505Ereignis.IC);
        this.Neu("UP", 440, 20, eM505Ereignis.Up);
        this.Neu("DOWN", 440, 60, eM505Ereignis.Down);
        this.Neu("MENU", 440, 100, eM505Ereignis.Menu);
        this.Neu("CLR", 500, 20, eM505Ereignis.Clr, eM505Ereignis.Clr_1s);
        this.Neu("ENT", 500, 60, eM505Ereignis.Enter, eM505Ereignis.Enter_1s, null, eM505Ereignis.Enter_Up);
        this.Neu("DIST", 500, 140, eM505Ereignis.Distress_ButtonDown, eM505Ereignis.Distress_1PlusSec, eM505Ereignis.Distress_5s, eM505Ereignis.Distress_ButtonUp);

        this.IconButton = new MisaTor.Advanced.IconicButton { Location = new Point(500, 140), Size = new Size(50, 30), BackColor = Color.DarkRed };
        this.IconButton.MouseDown += (s, e) => this.Druecken(this.tasten.Last());
        this.IconButton.MouseUp += (s, e) => this.Loslassen();
        this.Controls.Add(this.IconButton);

        this.haltTimer.Tick += (s, e) => this.Gehalten();
        this.blinkTimer.Tick += (s, e) => { this.blinkAus = !this.blinkAus; this.Invalidate(lcd); };
        this.components.Add(this.haltTimer);
        this.components.Add(this.blinkTimer);
    }

    private void Neu(string text, int x, int y, eM505Ereignis ereignis, eM505Ereignis? halten1s = null, eM505Ereignis? halten5s = null, eM505Ereignis? loslassen = null)
    {
        this.tasten.Add(new Taste { Text = text, Feld = new Rectangle(x, y, 50, 30), Ereignis = ereignis, Halten1s = halten1s, Halten5s = halten5s, Loslassen = loslassen });
    }

    /// <summary>Die zuletzt geschriebenen LCD-Zeilen</summary>
    internal string[] Zeilen => (string[])this.zeilen.Clone();

    /// <summary>Löst ein Tastenereignis aus</summary>
    internal void DrueckeTaste(eM505Ereignis ereignis)
    {
        this.keyPressed?.Invoke(ereignis);
    }

    private void Druecken(Taste taste)
    {
        this.gedrueckt = taste;
        this.haltZeit = 0;
        if (taste.Halten1s == null || taste.Loslassen != null)
        {
            this.DrueckeTaste(taste.Ereignis);
        }
        this.haltTimer.Start();
    }

    private void Gehalten()
    {
        if (this.gedrueckt == null)
        {
            this.haltTimer.Stop();
            return;
        }
        this.haltZeit += this.haltTimer.Interval;
        if (this.haltZeit == 1000 && this.gedrueckt.Halten1s.HasValue)
        {
            this.DrueckeTaste(this.gedrueckt.Halten1s.Value);
        }
        if (this.haltZeit == 5000 && this.gedrueckt.Halten5s.HasValue)
        {
            this.DrueckeTaste(this.gedrueckt.Halten5s.Value);
        }
    }

    private void Loslassen()
    {
        Taste taste = this.gedrueckt;
        this.gedrueckt = null;
        this.haltTimer.Stop();
        if (taste?.Loslassen != null)
        {
            this.DrueckeTaste(taste.Loslassen.Value);
        }
        else if (taste?.Halten1s != null && this.haltZeit < 1000)
        {
            this.DrueckeTaste(taste.Ereignis);
        }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        Taste taste = this.tasten.FirstOrDefault(t => t.Feld.Contains(e.Location));
        if (taste != null)
        {
            this.Druecken(taste);
        }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        this.Loslassen();
    }

    public void WriteData(string[] werte)
    {
        this.zeilen = werte ?? new string[DisplayPage.LineCount];
        this.Invalidate(lcd);
    }

    public void StartTextBlinking(string[] mask)
    {
        this.blinkMaske = mask;
        this.blinkTimer.Start();
    }

    public void StopTextBlinking()
    {
        this.blinkTimer.Stop();
        this.blinkMaske = null;
        this.blinkAus = false;
        this.Invalidate(lcd);
    }

    private string Anzeigetext(int index)
    {
        string zeile = this.zeilen[index] ?? string.Empty;
        char[] zeichen = zeile.Replace(Markierung, '\u25BA').ToCharArray();
        if (this.blinkAus && this.blinkMaske != null && index < this.blinkMaske.Length && this.blinkMaske[index] != null)
        {
            for (int i = 0; i < zeichen.Length && i < this.blinkMaske[index].Length; i++)
            {
                if (this.blinkMaske[index][i] != ' ')
                {
                    zeichen[i] = ' ';
                }
            }
        }
        return new string(zeichen);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Graphics g = e.Graphics;
        using (Brush licht = new SolidBrush(this.Highlighted ? Color.FromArgb(255, 176, 110) : Color.FromArgb(150, 110, 70)))
        {
            g.FillRectangle(licht, lcd);
        }
        for (int i = 0; i < this.zeilen.Length; i++)
        {
            g.DrawString(this.Anzeigetext(i), this.Font, Brushes.Black, lcd.X + 4, lcd.Y + 2 + i * 20);
        }
        foreach (Taste taste in this.tasten)
        {
            g.FillRectangle(taste == this.gedrueckt ? Brushes.Gray : Brushes.DimGray, taste.Feld);
            TextRenderer.DrawText(g, taste.Text, this.Font, taste.Feld, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.components?.Dispose();
        }
        base.Dispose(disposing);
    }
}
