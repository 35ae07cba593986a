/*
 * Tests that build the program's windows and drive them through their single list box and button.
 * Results are checked by titles, item counts, disposal, the private measurement array read by
 * reflection, and pixels copied from the screen. Each Kernmaße test shows the form and pumps
 * messages so it paints. It then selects a list row and compares single pixels or pixel blocks
 * against coral, black and white.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication7
{
	/// <summary>
	/// The windows as the program creates them, driven through their controls; Kernmaße draws
	/// straight onto the screen, so its drawing is read back from there.
	/// </summary>
	public class FormTests
	{
		/// <summary>
		/// Colours are compared as ARGB integers because a named Color and one returned by GetPixel
		/// do not compare equal even when their channels match.
		/// </summary>
		static readonly int coral = Color.Coral.ToArgb();
		static readonly int black = Color.Black.ToArgb();
		static readonly int white = Color.White.ToArgb();

		/// <summary>
		/// Copies the form's drawing area from the screen, so a pixel is read at its client
		/// coordinates.
		/// </summary>
		static Bitmap Capture(Form form)
		{
			// The fixed 560 by 445 size is read from the screen, so any window overlapping the
			// form would show up in the captured pixels.
			Bitmap bmp = new Bitmap(560, 445);
			using (Graphics g = Graphics.FromImage(bmp))
				g.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, bmp.Size);
			return bmp;
		}

		static Bitmap Pick(Form form, int index)
		{
			form.Controls.OfType<ListBox>().Single().SelectedIndex = index;
			return Capture(form);
		}

		static int[] Pixels(Bitmap bmp, Rectangle r)
		{
			// The cells are read row by row: index i maps to x = i % width and y = i / width, so
			// with width 22, i = 23 reads (X+1, Y+1).
			return Enumerable.Range(0, r.Width * r.Height).Select(i => bmp.GetPixel(r.X + i % r.Width, r.Y + i / r.Width).ToArgb()).ToArray();
		}

		static Form3 ShowKernmasse()
		{
			Form3 form = new Form3();
			form.Show();
			// Twenty passes of DoEvents let the queued show and paint messages run before any
			// pixel is read.
			for (int i = 0; i < 20; i++)
				Application.DoEvents();
			return form;
		}

		[Fact]
		public void StartOpensBothWindowsAndClosingKernmasseEndsIt()
		{
			string[] titles = null;
			EventHandler idle = null;
			// Idle first fires once Main's message loop is running. The handler unhooks itself so
			// it runs once, records the open window titles, and then clicks Kernmaße's button so
			// that Application.Run returns.
			idle = delegate
			{
				Application.Idle -= idle;
				titles = Application.OpenForms.Cast<Form>().Select(f => f.Text).ToArray();
				Form kern = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Kernmaße");
				kern.Controls.OfType<Button>().Single().PerformClick();
			};
			Application.Idle += idle;
			Program.Main();
			Assert.Equal(new[] { "Bedienungshinweise", "Kernmaße" }, titles);
		}

		[Fact]
		public void HelpListsInstructionsAndButtonClosesIt()
		{
			Form2 form = new Form2();
			form.Show();
			Assert.Equal("Bedienungshinweise", form.Text);
			Assert.Equal(48, form.Controls.OfType<ListBox>().Single().Items.Count);
			form.Controls.OfType<Button>().Single().PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void PickedCoreDrawsItsOutlineAndCentreLine()
		{
			using (Form3 form = ShowKernmasse())
			{
				using (Bitmap m = Pick(form, 0))
				{
					Assert.Equal(coral, m.GetPixel(520, 380).ToArgb());
					Assert.Equal(black, m.GetPixel(150, 250).ToArgb());
					Assert.Equal(white, m.GetPixel(300, 15).ToArgb());
				}
				using (Bitmap ei = Pick(form, 9))
				{
					Assert.Equal(coral, ei.GetPixel(520, 380).ToArgb());
					Assert.Equal(black, ei.GetPixel(130, 250).ToArgb());
					Assert.Equal(white, ei.GetPixel(165, 170).ToArgb());
					Assert.Equal(coral, ei.GetPixel(300, 15).ToArgb());
				}
				// Index -1 clears the selection, and every spot that was drawn earlier must then
				// read as the coral background.
				using (Bitmap none = Pick(form, -1))
					foreach (Point p in new[] { new Point(150, 250), new Point(130, 250), new Point(300, 15), new Point(165, 170) })
						Assert.Equal(coral, none.GetPixel(p.X, p.Y).ToArgb());
				form.Controls.OfType<Button>().Single().PerformClick();
				Assert.True(form.IsDisposed);
			}
		}

		// The measurements drawn must be the core's own.

		[Fact]
		public void MCoreRightLabelShowsWindowHeight()
		{
			// In the turned frame the window label sits 225 right of and 130 below the top yoke
			// label; for M 20 they read 13 and 3.5.
			Rectangle yoke = new Rectangle(228, 28, 22, 34);
			using (Form3 form = ShowKernmasse())
			using (Bitmap m20 = Pick(form, 0))
				Assert.NotEqual(Pixels(m20, yoke), Pixels(m20, new Rectangle(yoke.X + 225, yoke.Y + 130, yoke.Width, yoke.Height)));
		}

		[Fact]
		public void PickedCoreMeasuresAddUpToItsOutline()
		{
			// The private field is looked up by the name "mass", so renaming it in Form3 makes
			// GetValue fail here.
			FieldInfo field = typeof(Form3).GetField("mass", BindingFlags.NonPublic | BindingFlags.Instance);
			using (Form3 form = ShowKernmasse())
				// the M rows and EI 42 to EI 120
				for (int i = 0; i <= 15; i++)
				{
					form.Controls.OfType<ListBox>().Single().SelectedIndex = i;
					Form3.Mass m = ((Form3.Mass[])field.GetValue(form))[i];
					// Rows 0 to 8 are M cores and rows 9 to 15 are EI cores, and the two families
					// add their measures up differently.
					if (i <= 8)
					{
						Assert.Equal(m.Size, m.Depth + 2 * m.Thickness + 2 * m.Offset);
						Assert.Equal(m.Length, m.Span + 2 * m.Thickness);
					}
					else
					{
						Assert.Equal(m.Size, m.Thickness + 2 * m.Depth + 2 * m.Offset);
						Assert.Equal(m.Length, m.Span + m.Depth);
					}
				}
		}

		[Fact]
		public void EICentreLineEndsAtIPiece()
		{
			using (Form3 form = ShowKernmasse())
			using (Bitmap ei = Pick(form, 9))
			{
				// The centre line must be black at x 490 and already stop by x 496.
				Assert.Equal(black, ei.GetPixel(490, 170).ToArgb());
				Assert.Equal(coral, ei.GetPixel(496, 170).ToArgb());
			}
		}
	}
}
