// Stand-in for PascalABC.NET's GraphABC unit on Windows Forms: the drawing calls that caps.cs makes, onto a 640x480
// bitmap that a window shows from a UI thread of its own; and the inits of GraphABC, which opens that window, and GraphABCHelper.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
  public static class GraphABC
  {
    static Bitmap bitmap = new Bitmap(640, 480);
    static Graphics graphics = Graphics.FromImage(bitmap);
    static Color brushColor = Color.White;
    static Color penColor = Color.Black;
    static Color fontColor = Color.Black;
    static float fontSize = 10;

    class Window : Form
    {
      public Window() {
        Text = "caps";
        ClientSize = new Size(640, 480);
        DoubleBuffered = true;
        var refresh = new System.Windows.Forms.Timer { Interval = 40 };
        refresh.Tick += (sender, e) => Invalidate();
        refresh.Start();
      }

      protected override void OnPaint(PaintEventArgs e) {
        lock (bitmap) {
          e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
        }
      }

      protected override void OnFormClosed(FormClosedEventArgs e) {
        Environment.Exit(0);
      }
    }

    // Opens the window on a thread of its own and returns once it is shown.
    internal static void Open() {
      var opened = new ManualResetEvent(false);
      var thread = new Thread(() => {
        var window = new Window();
        window.Shown += (sender, e) => opened.Set();
        Application.Run(window);
      });
      thread.SetApartmentState(ApartmentState.STA);
      thread.IsBackground = true;
      thread.Start();
      opened.WaitOne();
    }

    public static void SetBrushColor(Color color) {
      brushColor = color;
    }

    public static void SetPenColor(Color color) {
      penColor = color;
    }

    public static void SetFontColor(Color color) {
      fontColor = color;
    }

    // The size in points.
    public static void SetFontSize(int size) {
      fontSize = size;
    }

    // Filled with the brush colour, outlined with the pen colour.
    public static void Rectangle(int x1, int y1, int x2, int y2) {
      lock (bitmap) {
        using (var brush = new SolidBrush(brushColor)) {
          graphics.FillRectangle(brush, x1, y1, x2 - x1, y2 - y1);
        }
        using (var pen = new Pen(penColor)) {
          graphics.DrawRectangle(pen, x1, y1, x2 - x1 - 1, y2 - y1 - 1);
        }
      }
    }

    public static void TextOut(int x, int y, string text) {
      lock (bitmap) {
        using (var font = new Font("Arial", fontSize, GraphicsUnit.Point))
        using (var brush = new SolidBrush(fontColor)) {
          graphics.DrawString(text, font, brush, x, y);
        }
      }
    }

    public static void TextOut(int x, int y, int number) {
      TextOut(x, y, number.ToString());
    }
  }
}

namespace GraphABCHelper_implementation______
{
  public static class GraphABCHelper_implementation______
  {
    public static void Init() {
    }
  }
}

namespace GraphABC_implementation______
{
  public static class GraphABC_implementation______
  {
    public static void Init() {
      GraphABC.GraphABC.Open();
    }
  }
}
