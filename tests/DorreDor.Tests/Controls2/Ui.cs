/*
 * Test helpers for WinForms controls. Show hosts a control on a visible form. Call uses reflection
 * to run a control's protected handlers, such as OnMouseDown or OnClick, as a user action would.
 * Mouse builds the event arguments those handlers take. Paint, Near and Count let a test render a
 * control and check its pixels.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DorreDor.Tests.Controls2
{
    /// <summary>Puts a control on a shown form and reaches the handlers a user action runs.</summary>
    internal static class Ui
    {
        public static Form Show(Control control, int width, int height)
        {
            Form form = new Form();
            // The client area is 20 wider and 40 taller than the control, so a 200x300 control
            // sits in a 220x340 client area with room to spare.
            form.ClientSize = new Size(width + 20, height + 40);
            // The control starts at the origin with exactly the requested size, because tests
            // compare its Height against these numbers.
            control.Bounds = new Rectangle(0, 0, width, height);
            form.Controls.Add(control);
            form.Show();
            // Lets the messages queued by showing the form be handled before the test starts
            // acting on the control.
            Application.DoEvents();
            return form;
        }

        /// <summary>Invokes the (non-public) instance method of that name that takes these arguments.</summary>
        public static void Call(object target, string name, params object[] args)
        {
            // Walks from the runtime type up through each base type. DeclaredOnly lists each
            // method only at the level that declares it, so a match in the most derived type is
            // the one invoked.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    ParameterInfo[] ps = m.GetParameters();
                    // A method matches on its name, on its parameter count and on each argument
                    // being an instance of its parameter's type. A null argument never matches,
                    // because IsInstanceOfType(null) is false.
                    if (m.Name == name && ps.Length == args.Length
                        && Array.TrueForAll(ps, p => p.ParameterType.IsInstanceOfType(args[p.Position])))
                    {
                        // Anything the invoked method throws reaches the caller wrapped in a
                        // TargetInvocationException.
                        m.Invoke(target, args);
                        return;
                    }
                }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        public static Bitmap Paint(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        public static MouseEventArgs Mouse(int x, int y)
        {
            // Left button, a single click and no wheel delta.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        public static bool Near(Color expected, Color actual, int tolerance)
        {
            // Alpha is ignored, and a channel passes when its difference is within the tolerance,
            // inclusive.
            return Math.Abs(expected.R - actual.R) <= tolerance && Math.Abs(expected.G - actual.G) <= tolerance
                && Math.Abs(expected.B - actual.B) <= tolerance;
        }

        /// <summary>Counts the pixels of a region that pass a test (e.g. text ink).</summary>
        public static int Count(Bitmap bitmap, Rectangle region, Func<Color, bool> test)
        {
            int n = 0;
            // The region is half-open: Right and Bottom are excluded. It must lie inside the
            // bitmap, or GetPixel throws.
            for (int x = region.Left; x < region.Right; x++)
                for (int y = region.Top; y < region.Bottom; y++)
                    if (test(bitmap.GetPixel(x, y)))
                        n++;
            return n;
        }
    }
}
