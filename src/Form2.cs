/*
 * Shows a fixed, read-only list of German instruction text in a dialog, along with a button that
 * closes the window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication7
{
	public class Form2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ListBox listBox1;

		public Form2()
		{

			InitializeComponent();

		}

		/// <summary>
		/// Frees the component container only on an explicit dispose, not during finalization.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(464, 264);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(104, 24);
			this.button1.TabIndex = 0;
			this.button1.Text = "Fenster schließen";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// listBox1
			// 
			this.listBox1.Items.AddRange(new object[] {
														  "Generell sind Netztransformatoren für reine Widerstandslast ausgelegt. Wegen",
														  "der Phasenverschiebungen bei gemischter Belastung (Widerstand, Spule, Kondensator)",
														  "sind die Berechnungen viel komplizierter.",
														  "",
														  "Das Programm verarbeitet folgende Schnitte:",
														  "M 20, M 30, M 42, M55, M 65, M 74, M 85, M102a, 102b.",
														  "M102a und M102 b unterscheiden sich nur durch die Paketdicke.",
														  "EI 42, EI 60, EI 78, EI 84, EI 96, EI 108, EI 120, EI 130a, EI 130b",
														  "EI 150a, EI 150b, EI 150c.",
														  "Auch hier unterscheiden sich EI 130a und EI 130b, sowie EI 150a, EI 150b und EI 150c",
														  "durch die Paketdicke",
														  "",
														  "Die für die Berechnung notwendigen Kerndaten wurden einem Tabellenbuch",
														  "der Deutschen Bundespost, \"Berufsausbildung in gewerblich- technischen Berufen\",",
														  "sowie den Vorschriften über Kleintransormatoren (DIN 41302)  entnommen.",
														  "In diesen Werken sind Leistungsangaben, Wirkungsgrad, Spannung/Volt und",
														  "Stromdichten enthalten.",
														  "",
														  "Das Programm kann bis zu 10 Sekundärwicklungen verarbeiten. Sie können über die Scrollbar",
														  "angewählt werden. ",
														  "!!! Fehleingaben, wie Buckstaben oder der sonst übliche Dezimalpunkt",
														  "werden abgefangen, d.h. nicht zugelassen oder gewandelt (Punkt in Komma).",
														  "Ich bin selber einmal darauf hereingefallen.",
														  "",
														  "Programmablauf:",
														  "Nach dem Start erscheint ein Feld mit XXXXX und die Textbox1 ist blau.",
														  "Dann die Scrollbar nach links antippen, statt des Feldes mit XXXXX",
														  "erscheint dann der Schriftzug Wicklung 1.",
														  "Jetzt die Daten (Spannung und Strom) für diese Wicklung eingeben.",
														  "Taste \"Werte übernehmen\" drücken.",
														  "Falls erforderlich, nächste Wicklung über die Scrollbar anwählen.",
														  "Taste \"Werte übernehmen\" drücken bis Wicklung 10.",
														  "Anderenfalls Taste \"Kern vorschlagen\" drücken.",
														  "Einen vorgeschlagenen Kern auswählen und dann die Berechnung starten.",
														  "Im Ergebnisfeld werden die Windungszahlen und entsprechenden ",
														  "Drahtdurchmesser angezeigt.",
														  "Mit einer anderen Taste, Darstellung der Kerne, können die Kernmaße aufgerufen werden.",
														  "",
														  "Wichtig!!!",
														  "Bei Netztransformatoren die Bleche immer wechselweise schichten, damit kein Luftspalt",
														  "entsteht. ",
														  "",
														  "Das Programm diente mir zur Einarbeitung in \"Microsoft Visual C#\". ",
														  "Vielleicht erweitere ich auch noch einmal auf Schnittbandkerne. Aber zuerst sind einmal",
														  "andere Dinge dran. DB- Rechnung, PI- Filter, usw.",
														  "",
														  "!!! Für Fehler und Schädendie durch durch das Programm entstehen kann",
														  "ich keine Haftung übernehmen."});
			this.listBox1.Location = new System.Drawing.Point(24, 8);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(528, 251);
			this.listBox1.TabIndex = 1;
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(584, 301);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.listBox1,
																		  this.button1});
			this.Name = "Form2";
			this.Text = "Bedienungshinweise";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Closing the form ends the dialog.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}



	}
}
