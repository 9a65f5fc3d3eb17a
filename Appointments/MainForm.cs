/*
 * Builds a window that hosts the ControlPanel and one tab for each other control, fills each
 * control with sample data and subscribes to its events. Every handler funnels into Log, which
 * writes a single line to standard output and the status label. The constructor lays out the
 * docked controls first and then runs the SetUp methods in order, which fixes the order of the
 * tabs. The cash drawer tab runs a chain of device calls through Step, which reports each result
 * or failure and goes on to the next call.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxCOCASHLib;
using DorreDor.Library;
using DorreDor.UserInterface.Controls;

namespace Appointments
{
    /// <summary>
    /// The main window: the ControlPanel docked on the left, the other controls one tab each,
    /// and a status line. Every event the controls raise is written with its data to standard
    /// output and to the status line.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Kept as a field because the TaskActionSelected handler reads the panel's TaskEventArgs
        /// after the event fires.
        /// </summary>
        private ControlPanel controlPanel = new ControlPanel();
        private TabControl tabs = new TabControl();
        private Label status = new Label();

        public MainForm()
        {
            Text = "Appointments";
            ClientSize = new Size(1000, 720);
            tabs.Dock = DockStyle.Fill;
            controlPanel.Dock = DockStyle.Left;
            controlPanel.Width = 250;
            status.Dock = DockStyle.Bottom;
            status.Height = 20;
            // The Fill control is added first because docking is resolved from the last-added
            // control back. The status line takes the bottom strip, the panel takes the left side
            // above it, and the tabs get what is left.
            Controls.Add(tabs);
            Controls.Add(controlPanel);
            Controls.Add(status);

            // Tabs appear in call order. The cash drawer tab comes last.
            SetUpControlPanel();
            SetUpDays();
            SetUpFlow();
            SetUpTimes();
            SetUpImages();
            SetUpListItem();
            SetUpToDo();
            SetUpSignOn();
            SetUpExpandingGroup();
            SetUpButton();
            SetUpAppointmentType();
            SetUpCashDrawer();
        }

        /// <summary>
        /// Writes an event with the public properties and fields of its data.
        /// </summary>
        private void Log(string name, object data)
        {
            // A null data gives just the name. Otherwise each public property and field is
            // appended as " Name=value", and a null value leaves nothing after "=".
            StringBuilder text = new StringBuilder(name);
            if (data != null)
            {
                // Indexers are skipped because reading them with no index arguments would throw. A
                // getter that throws still propagates out of the handler.
                foreach (PropertyInfo property in data.GetType().GetProperties())
                    if (property.GetIndexParameters().Length == 0)
                        text.Append(" " + property.Name + "=" + property.GetValue(data, null));
                foreach (FieldInfo field in data.GetType().GetFields())
                    text.Append(" " + field.Name + "=" + field.GetValue(data));
            }
            Console.WriteLine(text.ToString());
            // The label is overwritten each time, so it shows only the latest event.
            status.Text = text.ToString();
        }

        /// <summary>
        /// Every control sits 12 pixels in from the top-left corner of its page.
        /// </summary>
        private TabPage AddTab(string title, Control control)
        {
            TabPage page = new TabPage(title);
            control.Location = new Point(12, 12);
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
            return page;
        }

        /// <summary>
        /// Draws a 28-pixel filled circle, inset by 2 pixels, on an otherwise empty 32 by 32
        /// bitmap.
        /// </summary>
        private static Image Icon(Color color)
        {
            Bitmap image = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(image))
                g.FillEllipse(new SolidBrush(color), 2, 2, 28, 28);
            return image;
        }

        private void SetUpControlPanel()
        {
            controlPanel.ViewChanged += delegate(object s, ViewChangedEventArgs e) { Log("ControlPanel.ViewChanged", e); };
            controlPanel.AppointmentActionSelected += delegate(object s, AppointmentEventArgs e) { Log("ControlPanel.AppointmentActionSelected", e); };
            // A reminder change comes with an empty TaskEventArgs: the chosen period is read from the panel.
            controlPanel.TaskActionSelected += delegate(object s, TaskEventArgs e) { Log("ControlPanel.TaskActionSelected", e.TaskAction == TaskAction.ReminderFilterChange ? controlPanel.TaskEventArgs : e); };
            controlPanel.ClientActionSelected += delegate(object s, ClientEventArgs e) { Log("ControlPanel.ClientActionSelected", e); };
            controlPanel.ProductActionSelected += delegate(object s, ProductEventArgs e) { Log("ControlPanel.ProductActionSelected", e); };
            controlPanel.AnalysisActionSelected += delegate(object s, AnalysisEventArgs e) { Log("ControlPanel.AnalysisActionSelected", e); };

            // Times are offsets from today's midnight, so the samples always fall on the current
            // date, at 10:00, 9:00 and 14:00.
            DateTime today = DateTime.Today;
            controlPanel.SelectedAppointment = new Appointment(today.AddHours(10), 45, "Facial", "Ann Lee", "01234 567890", "07700 900123", "Room 1", "Prefers the window seat & tea");
            controlPanel.AddOverdueAppointment(new Appointment(today.AddHours(9), 30, "Manicure", "Bob Hart", "01234 111222", "", "Room 2", ""));
            controlPanel.AddCancelledAppointment(new Appointment(today.AddHours(14), 60, "Massage", "Cara Diaz", "01234 333444", "", "Room 1", ""));

            // Each filter's data type matches the Values it is given. The date column takes the
            // analysis ranges, the list column takes a fixed set, and the text and number columns
            // take none.
            ClientColumnFilter surname = new ClientColumnFilter("Surname", ColumnDataType.TEXT);
            ClientColumnFilter lastVisit = new ClientColumnFilter("Last Visit", ColumnDataType.DATE);
            lastVisit.Values = AnalysisDates.RangeToArray();
            ClientColumnFilter category = new ClientColumnFilter("Category", ColumnDataType.LIST);
            category.Values = new string[] { "Regular", "New", "VIP" };
            controlPanel.AddClientFilter(surname);
            controlPanel.AddClientFilter(lastVisit);
            controlPanel.AddClientFilter(category);
            ClientColumnFilter product = new ClientColumnFilter("Product", ColumnDataType.TEXT);
            ClientColumnFilter stock = new ClientColumnFilter("In Stock", ColumnDataType.NUMBER);
            controlPanel.AddProductFilter(product);
            controlPanel.AddProductFilter(stock);

            // The chosen item's DataValue reaches AnalysisActionSelected as the DataValue or
            // DateField of AnalysisEventArgs.
            controlPanel.ClientAnalysisDateFieldCombo.Items.Add("Created", "Date Created");
            controlPanel.ClientAnalysisDateFieldCombo.Items.Add("LastVisit", "Last Visit");
            controlPanel.ClientAnalysisCategoryCombo.Items.Add("Category", "Category");
            controlPanel.ClientAnalysisCategoryCombo.Items.Add("Town", "Town");
            controlPanel.ProductAnalysisCategoryCombo.Items.Add("Range", "Product Range");
            controlPanel.ProductAnalysisCategoryCombo.Items.Add("Supplier", "Supplier");
        }

        private void SetUpDays()
        {
            DaySelection days = new DaySelection();
            // Every selection event, and its unselect counterpart, logs the DateEventArgs it
            // carries.
            days.DateSelected += delegate(object s, DateEventArgs e) { Log("DaySelection.DateSelected", e); };
            days.DateUnselected += delegate(object s, DateEventArgs e) { Log("DaySelection.DateUnselected", e); };
            days.DaySelected += delegate(object s, DateEventArgs e) { Log("DaySelection.DaySelected", e); };
            days.DayUnselected += delegate(object s, DateEventArgs e) { Log("DaySelection.DayUnselected", e); };
            days.WeekSelected += delegate(object s, DateEventArgs e) { Log("DaySelection.WeekSelected", e); };
            days.WeekUnselected += delegate(object s, DateEventArgs e) { Log("DaySelection.WeekUnselected", e); };
            days.FocusChanged += delegate(object s, DateEventArgs e) { Log("DaySelection.FocusChanged", e); };
            AddTab("DaySelection", days);
        }

        private void SetUpFlow()
        {
            AppointmentFlow flow = new AppointmentFlow();
            flow.Size = new Size(600, 120);
            // Each item starts where the one before ends plus its wait. Wash runs 20 minutes with
            // a 5-minute wait, so Cut starts at +25. Cut runs 40 minutes with no wait, so Colour
            // starts at +65.
            DateTime start = DateTime.Today.AddHours(9);
            flow.Items.Add("Wash", start, 20, 5);
            flow.Items.Add("Cut", start.AddMinutes(25), 40, 0);
            flow.Items.Add("Colour", start.AddMinutes(65), 60, 10);
            // The handler leaves Cancel untouched, so a selection change is only logged, never
            // blocked.
            flow.BeforeSelectedItemChanged += delegate(object s, System.ComponentModel.CancelEventArgs e) { Log("AppointmentFlow.BeforeSelectedItemChanged", e); };
            // The event carries no data, so the item now selected is read from the control and
            // logged instead.
            flow.SelectedItemChanged += delegate(object s, EventArgs e) { Log("AppointmentFlow.SelectedItemChanged", flow.SelectedItem); };
            AddTab("AppointmentFlow", flow);
        }

        private void SetUpTimes()
        {
            TimeCombo times = new TimeCombo();
            times.Width = 160;
            // The "t" format gives the short time pattern of the current culture. The value is put
            // into the name because Log gets no data object.
            times.StartTime = DateTime.Today.AddHours(8);
            times.SelectionChanged += delegate(object s, EventArgs e) { Log("TimeCombo.SelectionChanged SelectedTime=" + times.SelectedTime.ToString("t"), null); };
            AddTab("TimeCombo", times);
        }

        private void SetUpImages()
        {
            ImageSelection images = new ImageSelection();
            images.Size = new Size(400, 120);
            images.TextLocation = TextLocation.BelowImage;
            images.ImageItems.Add(new ImageItem(Icon(Color.SteelBlue), "Blue"));
            images.ImageItems.Add(new ImageItem(Icon(Color.SeaGreen), "Green"));
            images.ImageItems.Add(new ImageItem(Icon(Color.IndianRed), "Red"));
            // The chosen ImageItem is logged rather than the event arguments.
            images.ImageItemSelected += delegate(object s, ImageItemEventArgs e) { Log("ImageSelection.ImageItemSelected", e.ImageItem); };
            AddTab("ImageSelection", images);
        }

        private void SetUpListItem()
        {
            SimpleListItem item = new SimpleListItem();
            item.Caption = "Hair cut";
            item.Description = "40 minutes with a stylist";
            item.CaptionRightFormatted = "<p style=\"text-align:Right\">£25.00 <span style=\"color:Gray; font-style:italic\">inc. VAT</span></p>";
            item.Image = Icon(Color.Goldenrod);
            // MouseDown comes before Click in Windows Forms, so the Click handler logs Selected
            // after the toggle.
            item.MouseDown += delegate(object s, MouseEventArgs e) { item.Selected = !item.Selected; };
            item.Click += delegate(object s, EventArgs e) { Log("SimpleListItem.Click Selected=" + item.Selected, null); };
            // Each double click flips Fade and logs the new value.
            item.DoubleClick += delegate(object s, EventArgs e) { item.Fade = !item.Fade; Log("SimpleListItem.DoubleClick Fade=" + item.Fade, null); };
            item.MouseOver += delegate(object s, MouseEventArgs e) { Log("SimpleListItem.MouseOver", null); };
            AddTab("SimpleListItem", item);
        }

        private void SetUpToDo()
        {
            ToDoList list = new ToDoList();
            list.Size = new Size(500, 300);
            list.Items.Add(NewListItem("Ann Lee", "Can I move to 3pm?", ListItemType.SMS, true, false));
            list.Items.Add(NewListItem("Bob Hart", "Reminder: course ends", ListItemType.ReminderLetter, false, true));
            list.Items.Add(NewListItem("Cara Diaz", "Call back about colour", ListItemType.ReminderPhoneCall, false, false));
            list.Items.Add(NewListItem("Staff", "Order more towels", ListItemType.PostIt, false, false));
            list.SelectedIndexChanged += delegate(object s, EventArgs e) { Log("ToDoList.SelectedIndexChanged", list.SelectedItem); };
            AddTab("ToDoList", list);
        }

        /// <summary>
        /// Date is today's short date text. Footer repeats the type's enum name, so
        /// ListItemType.SMS gives "SMS".
        /// </summary>
        private static ListItem NewListItem(string name, string description, ListItemType type, bool isNew, bool alarmed)
        {
            ListItem item = new ListItem();
            item.Name = name;
            item.Description = description;
            item.Date = DateTime.Today.ToShortDateString();
            item.Footer = type.ToString();
            item.Type = type;
            item.New = isNew;
            item.Alarmed = alarmed;
            return item;
        }

        private void SetUpSignOn()
        {
            XPPanel panel = new XPPanel();
            panel.Size = new Size(460, 160);
            // The two sign-on controls are stacked 70 pixels apart inside one panel. Only the
            // second asks for a password.
            XPSignOn ann = NewSignOn("Ann", false, new Point(10, 10));
            XPSignOn bob = NewSignOn("Bob (password)", true, new Point(10, 80));
            panel.Controls.Add(ann);
            panel.Controls.Add(bob);
            AddTab("XPSignOn", panel);
        }

        /// <summary>
        /// The name is captured by the password handlers, so their log lines tell the two controls
        /// apart. SignOn logs its own event data instead.
        /// </summary>
        private XPSignOn NewSignOn(string name, bool hasPassword, Point location)
        {
            XPSignOn signOn = new XPSignOn();
            signOn.Location = location;
            signOn.Width = 240;
            signOn.UserName = name;
            signOn.HelpString = hasPassword ? "Click, type a password, press Enter" : "Click to sign on";
            signOn.HasPassword = hasPassword;
            signOn.EnterPassword += delegate(object s, EventArgs e) { Log("XPSignOn.EnterPassword " + name, null); };
            signOn.EnterPasswordCancelled += delegate(object s, EventArgs e) { Log("XPSignOn.EnterPasswordCancelled " + name, null); };
            signOn.SignOn += delegate(object s, SignOnEventArgs e) { Log("XPSignOn.SignOn", e); };
            return signOn;
        }

        private void SetUpExpandingGroup()
        {
            XPExpandingGroupSpecial group = new XPExpandingGroupSpecial();
            group.Size = new Size(260, 200);
            group.HeaderText = "Today's notes";
            Label note = new Label();
            note.Text = "Staff meeting at 5pm";
            // A transparent background lets the group's own background show behind the label.
            note.BackColor = Color.Transparent;
            note.Location = new Point(8, 48);
            note.AutoSize = true;
            // The label goes in through the group's AddControl, not through Controls.Add.
            group.AddControl(note);
            group.Collapsed += delegate(object s, EventArgs e) { Log("XPExpandingGroupSpecial.Collapsed", null); };
            group.Expanded += delegate(object s, EventArgs e) { Log("XPExpandingGroupSpecial.Expanded", null); };
            AddTab("XPExpandingGroupSpecial", group);
        }

        private void SetUpButton()
        {
            HighlightButton button = new HighlightButton();
            button.Size = new Size(160, 40);
            button.Text = "Day view";
            button.Image = Icon(Color.SteelBlue);
            // The event carries no data, so the button's Selected state is read and logged.
            button.SelectionChanged += delegate(object s, EventArgs e) { Log("HighlightButton.SelectionChanged Selected=" + button.Selected, null); };
            AddTab("HighlightButton", button);
        }

        private void SetUpAppointmentType()
        {
            // Only display settings are made here. No event is subscribed.
            AppointmentType type = new AppointmentType();
            type.Size = new Size(200, 24);
            type.DisplayName = "Facial";
            AddTab("AppointmentType", type);
        }

        private void SetUpCashDrawer()
        {
            // Built directly rather than through AddTab because the page holds two controls.
            TabPage page = new TabPage("Cash drawer");
            Button open = new Button();
            open.Text = "Open drawer";
            open.Location = new Point(12, 12);
            open.Width = 120;
            TextBox results = new TextBox();
            results.Multiline = true;
            results.Location = new Point(12, 44);
            results.Size = new Size(500, 200);
            // Each click creates a new drawer control and clears the results. Then the device
            // calls run in their required order: the control is sited on the page first, and the
            // device is opened, claimed and enabled before it is told to open.
            open.Click += delegate(object s, EventArgs e)
            {
                AxOPOSCashDrawer drawer = new AxOPOSCashDrawer();
                results.Text = "";
                Step(results, "Add to form", delegate { page.Controls.Add(drawer); return "ok"; });
                Step(results, "Open", delegate { return drawer.Open("CashDrawer").ToString(); });
                // 1000 is the claim timeout in milliseconds.
                Step(results, "ClaimDevice", delegate { return drawer.ClaimDevice(1000).ToString(); });
                // Setting the property returns nothing, so the result code is read afterwards to
                // report the outcome.
                Step(results, "DeviceEnabled", delegate { drawer.DeviceEnabled = true; return drawer.ResultCode.ToString(); });
                Step(results, "OpenDrawer", delegate { return drawer.OpenDrawer().ToString(); });
            };
            page.Controls.Add(open);
            page.Controls.Add(results);
            tabs.TabPages.Add(page);
        }

        /// <summary>
        /// A step's outcome is the text it returns, for example a status code turned into a string.
        /// </summary>
        private delegate string DrawerCall();

        /// <summary>
        /// Any exception is caught, so a failed step is reported as its exception type and message,
        /// and the later steps still run. For example, if Open throws, ClaimDevice is still
        /// attempted. Each outcome goes both to the results box and to Log.
        /// </summary>
        private void Step(TextBox results, string name, DrawerCall call)
        {
            string result;
            try
            {
                result = call();
            }
            catch (Exception ex)
            {
                result = ex.GetType().Name + ": " + ex.Message;
            }
            results.AppendText(name + ": " + result + Environment.NewLine);
            Log("CashDrawer." + name + " " + result, null);
        }
    }
}
