/*
 * Owner-drawn list of to-do entries. For each item passed to OnDrawItem, it picks brushes from the
 * selection and focus state and fills the background. It then draws the name and description as
 * two ellipsis-trimmed lines, the date and footer right-aligned when the row is wide enough, and
 * an icon from imageList at the top-left. Item flags steer the look: New makes the text bold,
 * Alarmed turns all text to the alert brush, and Type with New or Private picks the icon, indexed
 * by the ItemIcon enum.
 */
namespace DorreDor.UserInterface.Controls
{
	#region Namespaces
	using System;
	using System.Xml.XPath;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinExplorerBar;
	using Infragistics.Win.UltraWinTree;
	#endregion
	#region ToDoList
	public class ToDoList : ExpandableList
	{
		#region Declarations
		/// <summary>
		/// Buffer insets each row on all sides and LeftPos leaves room for the icon. RightBuffer is
		/// reserved for the right-hand column only when the inset row is wider than
		/// DrawRightSideWidth.
		/// </summary>
		private const int Buffer = 4;
		private const int RightBuffer = 90;
		private const int DrawRightSideWidth = 200;
		private const int LeftPos = 22;

		StringFormat  m_formatRight, m_formatEllipsis;
		private ImageList imageList;
		private IContainer components;
		#endregion
		#region Contructors
		public ToDoList()
		{
			m_formatRight = new StringFormat();
			m_formatRight.Alignment = StringAlignment.Far;

			m_formatEllipsis = new StringFormat();
			m_formatEllipsis.FormatFlags = StringFormatFlags.NoWrap;
			m_formatEllipsis.Trimming = StringTrimming.EllipsisCharacter;

			InitializeComponent();
		}
		#endregion
		#region Methods
		#region Draw
		protected override void OnDrawItem(DrawItemEventArgs e, ListItem item)
		{
			Brush brushBack, brushText, brushDim, brushAlert;
			brushBack = SystemBrushes.Window;
			brushText = SystemBrushes.WindowText;
			brushDim = Brushes.Gray;
			brushAlert = Brushes.Red;

			// Selected with focus uses highlight colours throughout, including for alarmed text.
			// Selected without focus only changes the background and darkens the secondary text.
			if ((e.State & DrawItemState.Selected) != 0)
			{
				if ((e.State & DrawItemState.Focus) != 0)
				{
					brushBack = SystemBrushes.Highlight;
					brushText = SystemBrushes.HighlightText;
					brushDim = SystemBrushes.HighlightText;
					brushAlert = SystemBrushes.HighlightText;
				}
				else
				{
					brushBack = SystemBrushes.Control;
					brushDim = SystemBrushes.WindowText;
				}
			}

			// clear the background
			e.Graphics.FillRectangle(brushBack, e.Bounds);

			RectangleF rcDraw = new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
			rcDraw.Inflate(-Buffer, -Buffer);
			DrawValues(e.Graphics, rcDraw, brushText, brushDim, brushAlert, item);
			DrawIcon(e.Graphics, (int)rcDraw.Left, (int)rcDraw.Top, item);
		}

		/// <summary>
		/// A 300-pixel row is 292 wide after the inset, so the text column is 292 - 22 - 90 = 180
		/// wide, and the date and footer end at the row's right edge.
		/// </summary>
		private void DrawValues(Graphics g, RectangleF rc, Brush brushText, Brush brushDim, Brush brushAlert, ListItem item)
		{
			RectangleF rcDraw = new RectangleF(rc.Left + LeftPos, rc.Top, rc.Width - LeftPos, Font.Height);
			if (rc.Width > DrawRightSideWidth)
			{
				rcDraw.Width -= RightBuffer;
			}

			Font f = this.Font;
			// The bold font is created for each draw and disposed at the end of this method.
			if (item.New) f = new Font(this.Font, FontStyle.Bold);
			if (item.Alarmed)
			{
				brushText = brushAlert;
				brushDim = brushAlert;
			}
			g.DrawString(item.Name, f, brushText, rcDraw, m_formatEllipsis);
			rcDraw.Y += Font.Height + 2;
			g.DrawString(item.Description, f, brushDim, rcDraw, m_formatEllipsis);

			if (rc.Width > DrawRightSideWidth)
			{
				g.DrawString(item.Date, f, brushDim, rc.Right, rc.Top, m_formatRight);
				g.DrawString(item.Footer, f, brushText, rc.Right, rc.Top + Font.Height + 2, m_formatRight);
			}
			if (item.New) f.Dispose();
		}
		
		/// <summary>
		/// Types not listed here get no icon. Only SMS varies with New, and only PostIt with
		/// Private.
		/// </summary>
		private void DrawIcon(Graphics g, int x, int y, ListItem item)
		{
			if (item.Type == ListItemType.SMS)
			{
				if (item.New)
					imageList.Draw(g, x, y, (int) ItemIcon.NewSMS);
				else
					imageList.Draw(g, x, y, (int) ItemIcon.OpenedSMS);
			} 
			else if (item.Type == ListItemType.ReminderSMS)
			{
				if (item.Alarmed)
					imageList.Draw(g, x, y, (int) ItemIcon.Mobile);
				else
					imageList.Draw(g, x, y, (int) ItemIcon.Mobile);
			}
			else if (item.Type == ListItemType.ReminderLetter)
			{
				if (item.Alarmed)
					imageList.Draw(g, x, y, (int) ItemIcon.Mail);
				else
					imageList.Draw(g, x, y, (int) ItemIcon.Mail);
			}
			else if (item.Type == ListItemType.ReminderPhoneCall)
			{
				if (item.Alarmed)
					imageList.Draw(g, x, y, (int) ItemIcon.Phone);
				else
					imageList.Draw(g, x, y, (int) ItemIcon.Phone);
			}
			else if (item.Type == ListItemType.PostIt)
			{
				if (item.Private)
					imageList.Draw(g, x, y, (int) ItemIcon.PostItPrivate);
				else
					imageList.Draw(g, x, y, (int) ItemIcon.PostIt);
			}
			else if (item.Type == ListItemType.ReminderEmail)
			{
				if (item.Private)
					imageList.Draw(g, x, y, (int) ItemIcon.EMail);
				else
					imageList.Draw(g, x, y, (int) ItemIcon.EMail);
			}
		}

		#endregion

		#region Private
		/// <summary>
		/// The image list is created inside the components container, so disposing components in
		/// Dispose also releases it.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToDoList));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			# region imageList codegen: Do not modify
			//
			// imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			this.imageList.Images.SetKeyName(6, "PostItNotePersonalLarge.png");
			this.imageList.Images.SetKeyName(7, "");
			# endregion
			// 
			// ToDoList
			// 
			this.Name = "ToDoList";
			this.ResumeLayout(false);

		}
		#endregion

		#region Dispose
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
		#endregion
		#endregion
		#region Properties
		#region Private
		/// <summary>
		/// Values are cast to image indices, so their order must match the order of images in
		/// imageList.
		/// </summary>
		private enum ItemIcon
		{
			NewSMS, OpenedSMS, Mail, Mobile, Phone, PostIt, PostItPrivate, EMail
		}
		#endregion
		#endregion
	}
	#endregion
}
