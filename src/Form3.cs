/*
 * Shows a window where picking one of 21 core sizes in the list box draws that size's
 * cross-section, its dimension arrows and its measurements onto the form. The selection handler
 * first paints a coral backdrop over the drawing area. It then stores the index in z and calls one
 * outline method (mschnitt for indexes 0–8, eischnitt for 9–20), the matching pair of label
 * methods and strichpunkt for the axis line. Each label method refills the mass table with
 * massliste and reads the row at z, so z must be set before they run. Every drawing helper opens
 * its own Graphics with CreateGraphics and disposes it, drawing straight onto the form rather than
 * from a Paint handler, so the picture is rebuilt from scratch on each selection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication7
{
	/// <summary>
	/// Zusammenfassung für Form3.
	/// </summary>
	public class Form3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ListBox listBox1;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Row count of the mass table; it equals the 21 list box items, whose positions are the
		/// row indexes stored in z.
		/// </summary>
		private const int pmax = 21;
		private string sid;
		/// <summary>
		/// One table row of measurements; which fields a label method prints, and where, depends on
		/// whether the row belongs to the M or the EI drawing.
		/// </summary>
		public struct Mass
		{
			public double Size;
			public double Length;
			public double Thickness;
			public double Depth;
			public double Span;
			public double Offset;
		}
		/// <summary>
		/// Row index of the current selection, 0 to 20; the selection handler sets it and the four
		/// label methods read mass[z] with it.
		/// </summary>
		private int z;
		/// <summary>
		/// Base text positions in form pixels for the upright labels; text_graphic uses them as
		/// they are and textei_graphic adds fixed offsets, e.g. tuu with tum-25 gives (270, 340)
		/// for the EI length.
		/// </summary>
		private int tuu = 270;
		private int tum = 365;
		private int sb = 335;
		private int tkx = 165;
		private int tky = 180;
		private int tpfx = 215;
		private int tpfy = 170;
		/// <summary>
		/// Filled only by massliste; until it first runs every field is zero.
		/// </summary>
		Mass[] mass = new Mass[pmax];

		public Form3()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(432, 408);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(112, 24);
			this.button1.TabIndex = 0;
			this.button1.Text = "Fenster schließen";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// listBox1
			// 
			this.listBox1.Items.AddRange(new object[] {
														  "M 20",
														  "M 30",
														  "M 42",
														  "M 55",
														  "M 65",
														  "M 74",
														  "M 85",
														  "M 102 a",
														  "M102 b",
														  "EI 42",
														  "EI 60",
														  "EI 78",
														  "EI 84",
														  "EI 96",
														  "EI 108",
														  "EI 120",
														  "EI 130 a",
														  "EI 130 b",
														  "EI 150 a",
														  "EI 150 b",
														  "Ei 150 c"});
			this.listBox1.Location = new System.Drawing.Point(16, 16);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(72, 277);
			this.listBox1.TabIndex = 3;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// Form3
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 445);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.listBox1,
																		  this.button1});
			this.Name = "Form3";
			this.Text = "Kernmaße";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills rows 0–8 for the M list entries and 9–20 for the EI entries in list box order, so
		/// row n belongs to list item n. Each call writes the same constants again, so calling it
		/// before every lookup leaves the table unchanged.
		/// </summary>
		private void massliste()
		//Festlegen Maße für M und EI
		{
			mass[0].Size=20;
			mass[0].Length=20;
			mass[0].Thickness=3.5;
			mass[0].Depth=5;
			mass[0].Span=13;
			mass[0].Offset=4;
			mass[1].Size=30;
			mass[1].Length=30;
			mass[1].Thickness=5;
			mass[1].Depth=7;
			mass[1].Span=20;
			mass[1].Offset=6.5;
			mass[2].Size=42;
			mass[2].Length=42;
			mass[2].Thickness=6;
			mass[2].Depth=12;
			mass[2].Span=30;
			mass[2].Offset=9;
			mass[3].Size=55;
			mass[3].Length=55;
			mass[3].Thickness=8.5;
			mass[3].Depth=17;
			mass[3].Span=38;
			mass[3].Offset=10.5;
			mass[4].Size=65;
			mass[4].Length=65;
			mass[4].Thickness=10;
			mass[4].Depth=20;
			mass[4].Span=45;
			mass[4].Offset=12.5;
			mass[5].Size=74;
			mass[5].Length=74;
			mass[5].Thickness=11.5;
			mass[5].Depth=23;
			mass[5].Span=51;
			mass[5].Offset=14;
			mass[6].Size=85;
			mass[6].Length=85;
			mass[6].Thickness=14.5;
			mass[6].Depth=29;
			mass[6].Span=56;
			mass[6].Offset=13.5;
			mass[7].Size=102;
			mass[7].Length=102;
			mass[7].Thickness=17;
			mass[7].Depth=34;
			mass[7].Span=68;
			mass[7].Offset=17;
			// Row 8 repeats row 7 value for value; rows 18 to 20 likewise share one set of values.
			mass[8].Size=102;
			mass[8].Length=102;
			mass[8].Thickness=17;
			mass[8].Depth=34;
			mass[8].Span=68;
			mass[8].Offset=17;
			mass[9].Size=42;
			mass[9].Length=28;
			mass[9].Thickness=14;
			mass[9].Depth=7;
			mass[9].Span=21;
			mass[9].Offset=7;
			mass[10].Size=60;
			mass[10].Length=40;
			mass[10].Thickness=20;
			mass[10].Depth=10;
			mass[10].Span=30;
			mass[10].Offset=10;
			mass[11].Size=78;
			mass[11].Length=52;
			mass[11].Thickness=26;
			mass[11].Depth=13;
			mass[11].Span=39;
			mass[11].Offset=13;
			mass[12].Size=84;
			mass[12].Length=56;
			mass[12].Thickness=28;
			mass[12].Depth=14;
			mass[12].Span=42;
			mass[12].Offset=14;
			mass[13].Size=96;
			mass[13].Length=64;
			mass[13].Thickness=32;
			mass[13].Depth=16;
			mass[13].Span=48;
			mass[13].Offset=16;
			mass[14].Size=108;
			mass[14].Length=72;
			mass[14].Thickness=36;
			mass[14].Depth=18;
			mass[14].Span=54;
			mass[14].Offset=18;
			mass[15].Size=120;
			mass[15].Length=80;
			mass[15].Thickness=40;
			mass[15].Depth=20;
			mass[15].Span=60;
			mass[15].Offset=20;
			mass[16].Size=130;
			mass[16].Length=87.5;
			mass[16].Thickness=43.75;
			mass[16].Depth=21.88;
			mass[16].Span=108;
			mass[16].Offset=21.9;
			mass[17].Size=130;
			mass[17].Length=87.5;
			mass[17].Thickness=36;
			mass[17].Depth=21.9;
			mass[17].Span=70;
			mass[17].Offset=21.9;
			mass[18].Size=150;
			mass[18].Length=118;
			mass[18].Thickness=40;
			mass[18].Depth=20;
			mass[18].Span=80;
			mass[18].Offset=20;
			mass[19].Size=150;
			mass[19].Length=118;
			mass[19].Thickness=40;
			mass[19].Depth=20;
			mass[19].Span=80;
			mass[19].Offset=20;
			mass[20].Size=150;
			mass[20].Length=118;
			mass[20].Thickness=40;
			mass[20].Depth=20;
			mass[20].Span=80;
			mass[20].Offset=20;
		}
	
		/// <summary>
		/// Draws the outline of rect with rounded corners of horizontal radius x and vertical
		/// radius y: each corner is a 90° arc of a 2x by 2y box, and the straight edges run between
		/// the arcs. For rect (150,20,300,300) with x 20 and y 10, the top edge runs from x 170 to
		/// 430 and the sides from y 30 to 310.
		/// </summary>
		private void RoundRect(Graphics g, Pen p, Rectangle rect,int x,int y)
		{
			g.DrawArc(p, new Rectangle(rect.Left, rect.Top, 2*x, 2*y), 180, 90);
			g.DrawArc(p, new Rectangle(rect.Left + rect.Width - 2*x, rect.Top, 2*x, 2*y), 270, 90);
			g.DrawArc(p, new Rectangle(rect.Left + rect.Width- 2*x, rect.Top + rect.Height- 2*y, 2*x, 2*y), 0, 90);
			g.DrawArc(p, new Rectangle(rect.Left, rect.Top + rect.Height- 2*y, 2*x, 2*y), 90, 90);
			g.DrawLine(p, rect.Left + x, rect.Top, rect.Right - x, rect.Top);
			g.DrawLine(p, rect.Left + x, rect.Bottom, rect.Right - x, rect.Bottom);
			g.DrawLine(p, rect.Left, rect.Top + y, rect.Left, rect.Bottom - y);
			g.DrawLine(p, rect.Right, rect.Top + y, rect.Right, rect.Bottom - y);
		}
		/// <summary>
		/// Draws a white line of length l from (x, y) to the right with the tip at its left end;
		/// the two barbs reach 5 px back along the line and 3 px to each side. The other arrow
		/// helpers follow this pattern and differ only in direction and which end gets the tip.
		/// </summary>
		private void pfeil_links(int x, int y, int l)
		//Pfeil nach links
		{Graphics grfx = this.CreateGraphics();
			//Waagerechter Strich
			grfx.DrawLine(new Pen (Color.White), x, y, x+l, y);
			//Pfeilspitzen links
			grfx.DrawLine(new Pen (Color.White), x, y, x+5, y+3);
			grfx.DrawLine(new Pen (Color.White), x, y, x+5, y-3);
			grfx.Dispose();}
		/// <summary>
		/// Same line as pfeil_links, but the tip sits at the right end x + l.
		/// </summary>
		private void pfeil_rechts(int x, int y, int l)
			//Pfeil nach rechts
		{Graphics grfx = this.CreateGraphics();
			//Waagerechter Strich
			grfx.DrawLine(new Pen (Color.White), x, y, x+l, y);
			//Pfeilspitzen rechts
			grfx.DrawLine(new Pen (Color.White), x+l, y, x+l-5, y+3);
			grfx.DrawLine(new Pen (Color.White), x+l, y, x+l-5, y-3);
			grfx.Dispose();}
		/// <summary>
		/// Vertical line from y down to y + l, tip at the top end y.
		/// </summary>
		private void pfeil_oben(int x, int y, int l)
			//Pfeil nach oben
		{Graphics grfx = this.CreateGraphics();
			//Senkrechter Strich
			grfx.DrawLine(new Pen (Color.White), x, y, x, y+l);
			//Pfeilspitzen oben
			grfx.DrawLine(new Pen (Color.White), x, y, x+3, y+5);
			grfx.DrawLine(new Pen (Color.White), x, y, x-3, y+5);
			grfx.Dispose();}
		/// <summary>
		/// Vertical line from y down to y + l, tip at the bottom end y + l.
		/// </summary>
		private void pfeil_unten(int x, int y, int l)
			//Pfeil nach unten
		{Graphics grfx = this.CreateGraphics();
			//Senkrechter Strich
			grfx.DrawLine(new Pen (Color.White), x, y, x, y+l);
			//Pfeilspitzen unten
			grfx.DrawLine(new Pen (Color.White), x, y+l, x+3, y+l-5);
			grfx.DrawLine(new Pen (Color.White), x, y+l, x-3, y+l-5);
			grfx.Dispose();}
		/// <summary>
		/// Both horizontal tips, so l is the full distance between them.
		/// </summary>
		private void doppelpfeil_waagerecht(int x, int y, int l)
			//waagrechter Doppelpfeil
		{Graphics grfx = this.CreateGraphics();
			//waagerechter Strich
			grfx.DrawLine(new Pen (Color.White), x, y, x+l, y);
			//Pfeilspitzen links
			grfx.DrawLine(new Pen (Color.White), x, y, x+5, y+3);
			grfx.DrawLine(new Pen (Color.White), x, y, x+5, y-3);
			//Pfeilspitzen rechts
			grfx.DrawLine(new Pen (Color.White), x+l, y, x+l-5, y+3);
			grfx.DrawLine(new Pen (Color.White), x+l, y, x+l-5, y-3);
			grfx.Dispose();}
		/// <summary>
		/// Both vertical tips, so l is the full distance between them.
		/// </summary>
		private void doppelpfeil_senkrecht(int x, int y, int l)
			//senkrechter Doppelpfeil
		{Graphics grfx = this.CreateGraphics();
			//senkrechter Strich
			grfx.DrawLine(new Pen (Color.White), x, y, x, y+l);
			//Pfeilspitzen oben
			grfx.DrawLine(new Pen (Color.White), x, y, x+3, y+5);
			grfx.DrawLine(new Pen (Color.White), x, y, x-3, y+5);
			//Pfeilspitzen unten
			grfx.DrawLine(new Pen (Color.White), x, y+l, x+3, y+l-5);
			grfx.DrawLine(new Pen (Color.White), x, y+l, x-3, y+l-5);
			grfx.Dispose();}
		/// <summary>
		/// Draws the M cross-section at fixed pixel positions, whatever row is selected. It draws a
		/// rounded outline from (150,20) to (450,320), four corner circles, and an inner contour
		/// from x 200 to 405 and y 80 to 260 whose bottom edge stays open between webs at x 265 and
		/// 335. White extension lines and arrows follow. For example, pfeil_oben(130,20,120) and
		/// pfeil_unten(130,200,120) together span y 20 to 320 and leave y 140 to 200 free for the
		/// rotated Length label.
		/// </summary>
		private void mschnitt()
		//zeichnet den Querschnitt der Formstücke
		{
			Graphics grfx = this.CreateGraphics();
			//Draw roundrect
			RoundRect(grfx, new Pen(Color.Black,1),new Rectangle(150,20,300,300),20,10);
			//Draw Radien
			Rectangle rqoben_li = new Rectangle(165,35,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqoben_li);
			Rectangle rqoben_re = new Rectangle(420,35,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqoben_re);
			Rectangle rqunten_re = new Rectangle(420,290,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqunten_re);
			Rectangle rqunten_li = new Rectangle(165,290,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqunten_li);
			//Draw inner lines
			//oben waagerecht
			grfx.DrawLine(new Pen(Color.Black), 200,80,405,80);
			//rechts senkrecht
			grfx.DrawLine(new Pen(Color.Black), 405,80,405,260);
			//links senkrecht
			grfx.DrawLine(new Pen(Color.Black), 200,80,200,260);
			//unten waagerecht links
			grfx.DrawLine(new Pen(Color.Black), 200,260,265,260);
			grfx.DrawLine(new Pen(Color.Black), 335,260,405,260);
			//senkrechte stege
			grfx.DrawLine(new Pen(Color.Black,1), 265,80,265,260);
			grfx.DrawLine(new Pen(Color.Black,1), 335,80,335,260);
			//Draw Hilfslinien
			//oben
			grfx.DrawLine(new Pen(Color.White,1), 120,20,160,20);
			grfx.DrawLine(new Pen(Color.White,1), 120,320,160,320);
			grfx.DrawLine(new Pen(Color.White,1),150,312,150,372);
			grfx.DrawLine(new Pen(Color.White,1), 450,312,450,372);
			//rechts
			grfx.DrawLine(new Pen(Color.White,1), 405,80,480,80);
			grfx.DrawLine(new Pen(Color.White,1), 405,260,480,260);
			//steg links, rechts
			grfx.DrawLine(new Pen(Color.White,1), 265,260,265,350);
			grfx.DrawLine(new Pen(Color.White,1), 335,260,335,350);
			//Pfeile einzeichnen
			//senkrecht
			pfeil_oben(130,20,120);
			pfeil_unten(130,200,120);
			// These mark the 70 px between the webs at x 265 and 335, leaving x 280 to 310 open
			// for the Depth label text_graphic writes at (285, 335).
			pfeil_rechts(310,340,25);
			pfeil_links(265,340,15);
			// Overall width 150 to 450: the connecting lines below stop at 260 and 295 so the
			// Length label at (270, 365) sits in the gap.
			pfeil_rechts(435,370,15);
			pfeil_links(152,370,15);
			grfx.DrawLine(new Pen(Color.White,1),167,370,260,370);
			grfx.DrawLine(new Pen(Color.White,1), 295,370,450,370);
			// Double arrows beside the top band (y 20 to 78) and bottom band (y 261 to 319);
			// text_gedreht writes Thickness next to each at x 235.
			doppelpfeil_senkrecht(250,20,58);
			doppelpfeil_senkrecht(250,261,58);
			grfx.DrawLine(new Pen(Color.White,1), 250,275,250,305);
			//waagerecht
			pfeil_oben(465,81,70);
			pfeil_unten(465,200,60);
			// text_graphic writes Offset above the first arrow at (215, 170) and Thickness above
			// the second at (165, 180).
			doppelpfeil_waagerecht(200,185,65);
			doppelpfeil_waagerecht(150,195,50);
			grfx.Dispose();
		}
		/// <summary>
		/// Draws the EI cross-section at fixed positions. It draws a left piece from x 130 to 410
		/// with rounded left corners, whose three arms end at x 410 and are joined by a back
		/// between x 130 and 190. Next to it is a separate bar from x 430 to 490 with rounded right
		/// corners. Corner circles, white extension lines and arrows with gaps for the labels
		/// complete the drawing.
		/// </summary>
		private void eischnitt()
		//zeichnet den Querschnitt der Formstücke EI
		{
			Graphics grfx = this.CreateGraphics();
			//Draw Radien
			Rectangle roben_li = new Rectangle(130,20,20,20);
			// Each arc box is 20 px square, giving 10 px corner radii; a negative sweep runs
			// counterclockwise, so start 180 with sweep -90 traces the bottom-left quarter.
			grfx.DrawArc(new Pen(Color.Black,1),roben_li,180,90);
			Rectangle runten_li = new Rectangle(130,300,20,20);
			grfx.DrawArc(new Pen(Color.Black,1),runten_li,180,-90);
			Rectangle roben_re = new Rectangle(470,20,20,20);
			grfx.DrawArc(new Pen(Color.Black,1),roben_re,-90,90);
			Rectangle runten_re = new Rectangle(470,300,20,20);
			grfx.DrawArc(new Pen(Color.Black,1),runten_re,90,-90);
			grfx.DrawLine(new Pen(Color.Black,1), 480,320,430,320);
			grfx.DrawLine(new Pen(Color.Black,1), 480,20,430,20);
			grfx.DrawLine(new Pen(Color.Black,1), 430,20,430,320);
			grfx.DrawLine(new Pen(Color.Black,1), 490,31,490,313);
			//Draw inner lines
			//oben waagerecht
			grfx.DrawLine(new Pen(Color.Black,1), 140,20,410,20);
			//unten waagerecht
			grfx.DrawLine(new Pen(Color.Black,1), 142,320,410,320);
			//links gerade
			grfx.DrawLine(new Pen(Color.Black,1), 130,26,130,310);
			//Steg
			grfx.DrawLine(new Pen(Color.Black,1), 190,130,410,130);
			grfx.DrawLine(new Pen(Color.Black,1), 190,205,410,205);
			grfx.DrawLine(new Pen(Color.Black,1), 190,205,190,270);
			grfx.DrawLine(new Pen(Color.Black,1), 190,270,410,270);
			grfx.DrawLine(new Pen(Color.Black,1), 190,70, 190,130);
			grfx.DrawLine(new Pen(Color.Black,1), 190,70,410,70);
			grfx.DrawLine(new Pen(Color.Black,1), 410,20,410,70);
			grfx.DrawLine(new Pen(Color.Black,1), 410,270,410,320);
			grfx.DrawLine(new Pen(Color.Black,1), 410,130,410,205);
			Rectangle rqoben_li = new Rectangle(160,35,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqoben_li);
			Rectangle rqoben_re = new Rectangle(450,35,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqoben_re);
			Rectangle rqunten_re = new Rectangle(450,290,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqunten_re);
			Rectangle rqunten_li = new Rectangle(160,290,15,15);
			grfx.DrawEllipse(new Pen(Color.Black,1),rqunten_li);
			//Draw Hilfslinien
			//oben
			grfx.DrawLine(new Pen(Color.White,1), 100,20,140,20);
			grfx.DrawLine(new Pen(Color.White,1), 100,320,140,320);
			grfx.DrawLine(new Pen(Color.White,1),130,315,130,352);
			grfx.DrawLine(new Pen(Color.White,1), 410,320,410,352);
			grfx.DrawLine(new Pen(Color.White,1), 410,70,410,130);
			grfx.DrawLine(new Pen(Color.White,1), 430,320,430,352);
			grfx.DrawLine(new Pen(Color.White,1), 490,315,490,352);
			//Pfeile einzeichnen
			//senkrecht links
			pfeil_oben(110,20,110);
			pfeil_unten(110,200,120);
			// Full width 130 to 410, with a gap from 260 to 300 for the Length label at (270,
			// 340).
			pfeil_rechts(300,345,110);
			pfeil_links(130,345,130);
			//Pfeile senkrecht
			doppelpfeil_senkrecht(250,20,48);
			doppelpfeil_senkrecht(250,130,75);
			// Inner span from x 192 to 410, with a gap from 277 to 325 for the Span label at (285,
			// 87).
			pfeil_links(192,95,85);
			pfeil_rechts(325,95,85);
			doppelpfeil_senkrecht(250,70,60);
			//Pfeile waagrecht links
			doppelpfeil_waagerecht(430,345,60);
			doppelpfeil_waagerecht(130,95,60);
			grfx.Dispose();
		}
		/// <summary>
		/// Writes four upright blue labels for row z at the base positions: Length (270,365), Depth
		/// (285,335), Thickness (165,180), Offset (215,170). Convert.ToString formats the double
		/// with the current culture, so the decimal separator follows system settings.
		/// </summary>
		private void text_graphic()
		//zeichnet die Maße für M in Abhängigkeit des Formstücks
		{
			// Refills the table first, so this works even when it is the first method to read
			// mass.
			massliste();
			Graphics grfx = this.CreateGraphics();
			//Drawstring waagerecht
			grfx.DrawString(Convert.ToString(mass[z].Length),new Font("Arial",8),
				new SolidBrush(Color.Blue),tuu,tum);
			grfx.DrawString(Convert.ToString(mass[z].Depth),new Font("Arial",8),
				new SolidBrush(Color.Blue),tuu+15,sb);
			//Drawstring senkrecht
			grfx.DrawString(Convert.ToString(mass[z].Thickness),new Font("Arial",8),
				new SolidBrush(Color.Blue),tkx,tky);
			grfx.DrawString(Convert.ToString(mass[z].Offset),new Font("Arial",8),
				new SolidBrush(Color.Blue),tpfx,tpfy);
			grfx.Dispose();
		}
		/// <summary>
		/// Writes four labels turned to read bottom to top. GDI+ prepends later translations, so
		/// they act in the rotated frame, where a local step (a, b) moves the origin by (b, −a) on
		/// the form. RotateTransform(360) is a full turn and keeps the orientation, so all four
		/// labels stay turned.
		/// </summary>
		private void text_gedreht()
		//dreht den Text zur Positionierung im Querschnitt
		{
			massliste();
			Graphics grfx= this.CreateGraphics();
			//Drawstring waagerecht
			grfx.TranslateTransform(125,175);
			grfx.RotateTransform(270);
			grfx.DrawString(Convert.ToString(mass[z].Length),new Font("Arial",8),
			new SolidBrush(Color.Blue),0,0);
			// Local (120,110) moves the origin by (110,−120) to (235,55), beside the top-band
			// arrow.
			grfx.TranslateTransform(120,110);
			grfx.RotateTransform(360);
			grfx.DrawString(Convert.ToString(mass[z].Thickness),new Font("Arial",8),
			new SolidBrush(Color.Blue),0,0);
			// Local (−250,0) moves it by (0,250) to (235,305), beside the bottom-band arrow.
			grfx.TranslateTransform(-250,0);
			grfx.RotateTransform(360);
			grfx.DrawString(Convert.ToString(mass[z].Thickness),new Font("Arial",8),
				new SolidBrush(Color.Blue),0,0);
			// Local (120,225) moves it by (225,−120) to (460,185), in the gap of the right-hand
			// arrows.
			grfx.TranslateTransform(120,225);
			grfx.RotateTransform(360);
			grfx.DrawString(Convert.ToString(mass[z].Span),new Font("Arial",8),
				new SolidBrush(Color.Blue),0,0);
			grfx.Dispose();
		}
		/// <summary>
		/// EI counterpart of text_graphic; the offsets place Length, Span and both Depth labels
		/// into the gaps eischnitt leaves.
		/// </summary>
		private void textei_graphic()
		//zeichnet die Maße für EI in Abhängigkeit des Formstücks
		{
			massliste();
			Graphics grfx = this.CreateGraphics();
			//Drawstring waagerecht
			grfx.DrawString(Convert.ToString(mass[z].Length),new Font("Arial",8),
				new SolidBrush(Color.Blue),tuu,tum-25);
			grfx.DrawString(Convert.ToString(mass[z].Depth),new Font("Arial",8),
				new SolidBrush(Color.Blue),tuu+185,sb-5);
			//Drawstring senkrecht
			grfx.DrawString(Convert.ToString(mass[z].Span),new Font("Arial",8),
				new SolidBrush(Color.Blue),tkx+120,tky-93);
			grfx.DrawString(Convert.ToString(mass[z].Depth),new Font("Arial",8),
				new SolidBrush(Color.Blue),tkx-15,tky-98);
			grfx.Dispose();
		}
		/// <summary>
		/// Repeats the transform chain of text_gedreht, so the origins are again (125,175),
		/// (235,55), (235,305) and (460,185). The draw offsets, given in the rotated frame, shift
		/// each label. Size at local (5,−20) lands at (105,170), Thickness at (105,0) lands at
		/// (235,200), and Offset at (60,−225) lands at (235,125).
		/// </summary>
		private void textei_gedreht()
		//dreht den Text zur Positionierung im Querschnitt EI
		{
			massliste();
			Graphics grfx= this.CreateGraphics();
			//Drawstring waagerecht
			grfx.TranslateTransform(125,175);
			grfx.RotateTransform(270);
			grfx.DrawString(Convert.ToString(mass[z].Size),new Font("Arial",8),
			new SolidBrush(Color.Blue),5,-20);
			grfx.TranslateTransform(120,110);
			grfx.RotateTransform(360);
			grfx.DrawString(Convert.ToString(mass[z].Depth),new Font("Arial",8),
				new SolidBrush(Color.Blue),0,0);
			grfx.TranslateTransform(-250,0);
			grfx.RotateTransform(360);
			grfx.DrawString(Convert.ToString(mass[z].Thickness),new Font("Arial",8),
				new SolidBrush(Color.Blue),105,0);
			grfx.TranslateTransform(120,225);
			grfx.RotateTransform(360);
			grfx.DrawString(Convert.ToString(mass[z].Offset),new Font("Arial",8),
				new SolidBrush(Color.Blue),60,-225);
			grfx.Dispose();
		}
		/// <summary>
		/// Draws a white dash-dot line from (x1, y1): 12 repeats of a 20 px dash and a 2 px dot on
		/// a 30 px step, then a final dash, 380 px in all. The second point only picks the
		/// direction. For example, (300,5,300,250) covers y 5 to 385 and (100,170,480,170) covers x
		/// 100 to 480.
		/// </summary>
		private void strichpunkt(int x1, int y1, int x2, int y2)
		//zeichnet die Strichpunktlinie für die Symmetrieachse
		{int i;
			Graphics grfx = this.CreateGraphics();
			if(x1==x2)
			{
				for(i=1;i<=12;i++)
				{
					grfx.DrawLine(new Pen(Color.White,1),x1,y1,x2,y1+20);
					grfx.DrawLine(new Pen(Color.White,1),x1,y1+24,x1,y1+26);
					y1=y1+30;
				}
				grfx.DrawLine(new Pen(Color.White,1),x1,y1,x2,y1+20);
			}
			// The vertical branch has already advanced y1 by 360, so after a vertical line this
			// branch runs only if y2 equals the original y1 plus 360.
			if(y1==y2)
			{
				for(i=1;i<=12;i++)
				{
					grfx.DrawLine(new Pen(Color.White,1),x1,y1,x1+20,y2);
					grfx.DrawLine(new Pen(Color.White,1),x1+24,y1,x1+26,y2);
					x1=x1+30;
				}
				grfx.DrawLine(new Pen(Color.White,1),x1,y1,x1+20,y1);
			}
			grfx.Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The order matters: the coral fill must come first to cover the previous picture, and z
		/// must be set before the label methods read mass[z].
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Graphics grfx = this.CreateGraphics();
			// Spans x 90 to 530 and y 2 to 387, the drawing area right of the list box and above
			// the button.
			Rectangle rct = new Rectangle(90,2,440,385);
			grfx.FillRectangle(new SolidBrush(Color.Coral),rct);
			// The index is matched as text; with nothing selected it is "-1", which matches no
			// case, so only the coral fill appears.
			sid=Convert.ToString(listBox1.SelectedIndex);
			switch (sid) { 
				case "0": 
				// Cases 0 to 8 differ only in z and draw the M picture with a vertical axis at x
				// 300.
				z=0;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "1": 
				z=1;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "2": 
				z=2;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "3": 
				z=3;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "4": 
				z=4;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "5": 
				z=5;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "6": 
				z=6;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "7": 
				z=7;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "8": 
				z=8;
				mschnitt();
				text_graphic();
				text_gedreht();
				strichpunkt(300,5,300,250);
				break; 
				case "9": 
				// Cases 9 to 20 differ only in z and draw the EI picture with a horizontal axis at
				// y 170.
				z=9;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "10": 
				z=10;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "11": 
				z=11;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "12": 
				z=12;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "13": 
				z=13;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "14": 
				z=14;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "15": 
				z=15;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "16": 
				z=16;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "17": 
				z=17;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "18": 
				z=18;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "19": 
				z=19;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
				case "20": 
				z=20;
				eischnitt();
				textei_graphic();
				textei_gedreht();
				strichpunkt(100,170,480,170);
				break; 
			} 
			grfx.Dispose();
		}
	}
}
