/*
 * Shows a grid of images with captions that the control paints itself, and lets the user select
 * one. When the ImageItems collection changes, OrganiseImages measures every caption and image,
 * sizes one uniform cell, and stores border, image and text rectangles on each item. OnPaint and
 * HitTest then work only from those stored rectangles. Mouse moves and clicks hit-test to set the
 * hover and selection flags on items. Arrow keys move the selection by one cell, or by one row
 * using the per-row count from the last layout. Each selection raises ImageItemSelected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Drawing2D;

namespace DorreDor.UserInterface.Controls
{
    public class ImageSelection : System.Windows.Forms.Control
    {
        public delegate void ImageItemEventHandler(object sender, ImageItemEventArgs e);
        public event ImageItemEventHandler ImageItemSelected;

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "ImageSelection";
            this.Size = new System.Drawing.Size(217, 105);
        }


        #endregion

        /// <summary>
        /// Gap in pixels between cells, and between the cells and the control's edge.
        /// </summary>
        public const int MARGIN = 4;
        
        private ImageItems _images;
        private TextLocation _textLocation = TextLocation.BelowImage;
     
        /// <summary>
        /// ResizeRedraw repaints on every size change. Selectable lets the control take focus, so
        /// ProcessCmdKey receives the arrow keys.
        /// </summary>
        public ImageSelection()
        {
            InitializeComponent();
            this.BackColor = SystemColors.Window;
            _images = new ImageItems();
            _images.ItemsChanged += new EventHandler(_images_ItemsChanged);
            this.SetStyle(ControlStyles.DoubleBuffer,true);
            this.SetStyle(ControlStyles.Selectable,true);
            this.SetStyle(ControlStyles.UserPaint,true);
            this.SetStyle(ControlStyles.ResizeRedraw,true);
            this.UpdateStyles();
        }
        
        public ImageItems ImageItems
        {
            get{return _images;}
        }

        /// <summary>
        /// Changing where the text goes changes the cell size, so the layout is rebuilt before the
        /// repaint.
        /// </summary>
        public TextLocation TextLocation
        {
            get{return _textLocation;}
            set
            {
                _textLocation = value;
                OrganiseImages();
                this.Invalidate();
            }
        }

        #region Working with Selections
        /// <summary>
        /// The getter returns the first selected item's index, or -1 when none is selected. The
        /// setter selects only the item at that index and clears the rest; a value outside
        /// 0..Count-1, such as -1, clears them all without raising ImageItemSelected.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                ImageItem item;
                for(int i=0;i<_images.Count;i++)
                {
                    item = _images[i];
                    if (item.Selected) {return i;}
                }
                return -1;
            }
            set
            {
                ImageItem item;
                for(int i=0;i<_images.Count;i++)
                {
                    item = _images[i];
                    if (i==value) 
                    {
                        item.Selected = true;
                        OnImageItemSelected(item);
                    }
                    else
                        item.Selected = false;
                }
            }
        }

        /// <summary>
        /// Matches by Key using string equality. Every item with that key is selected and raises
        /// ImageItemSelected, and a key that matches nothing clears the selection. The getter
        /// returns null when nothing is selected.
        /// </summary>
        public string SelectedKey
        {
            get
            {
                ImageItem item;
                for(int i=0;i<_images.Count;i++)
                {
                    item = _images[i];
                    if (item.Selected) {return item.Key;}
                }
                return null;
            }
            set
            {
                ImageItem item;
                for(int i=0;i<_images.Count;i++)
                {
                    item = _images[i];
                    if (item.Key == value) 
                    {
                        item.Selected = true;
                        OnImageItemSelected(item);
                    }
                    else
                        item.Selected = false;
                }
            }
        }

        private void OnImageItemSelected(ImageItem selectedItem)
        {
            if (ImageItemSelected != null) ImageItemSelected(this, new ImageItemEventArgs(selectedItem));
        }
        #endregion

        #region Working with MouseOvers

        /// <summary>
        /// Works like SelectedIndex but for the hover flag, and raises no event; -1 clears hover on
        /// every item.
        /// </summary>
        public int MouseOverIndex
        {
            get
            {
                ImageItem item;
                for(int i=0;i<_images.Count;i++)
                {
                    item = _images[i];
                    if (item.MouseOver) {return i;}
                }
                return -1;
            }
            set
            {
                ImageItem item;
                for(int i=0;i<_images.Count;i++)
                {
                    item = _images[i];
                    if (i == value) 
                    {
                        item.MouseOver = true;
                    }
                    else
                        item.MouseOver = false;
                }
            }
        }
        #endregion

        #region Hit Testing
        /// <summary>
        /// The comparisons are strict, so a point lying exactly on a border line returns null, as
        /// does a point in the gap between cells. The first match in list order wins.
        /// </summary>
        private ImageItem HitTest(int x, int y)
        {
            ImageItem item;
            for(int i=0;i<_images.Count;i++)
            {
                item = _images[i];

                if ((item.BorderRectangle.Left<x)&&(item.BorderRectangle.Right>x))
                {
                    if ((item.BorderRectangle.Top<y)&&(item.BorderRectangle.Bottom>y))
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        #endregion

        #region Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //draw a border round the whole lot
            ControlPaint.DrawBorder(e.Graphics,this.ClientRectangle, SystemColors.ActiveBorder,ButtonBorderStyle.Solid);

            
            ImageItem item;
			for(int i=0;i<_images.Count;i++)
			{
				item = _images[i];

				// Selection and hover are painted as separate translucent layers, so an item that
				// is both gets both fills.
				if (item.Selected) 
				{
					using(SolidBrush brush = new SolidBrush(Color.FromArgb(150,SystemColors.Highlight)))
					{
						e.Graphics.FillRectangle(brush,item.BorderRectangle);
					}
					e.Graphics.DrawRectangle(SystemPens.Highlight,item.BorderRectangle);
				}

				if (item.MouseOver)
				{
					using(SolidBrush brush = new SolidBrush(Color.FromArgb(40,SystemColors.Highlight)))
					{
						e.Graphics.FillRectangle(brush,item.BorderRectangle);
					}
					using(Pen p = new Pen(Color.FromArgb(125,SystemColors.Highlight),1))
					{
						e.Graphics.DrawRectangle(p,item.BorderRectangle);
					}
				}

				//blit the image
				e.Graphics.DrawImage(item.Image,item.ImageRectangle);

				//get the string format for the text write
				StringFormat format = new StringFormat();
				// Captions are centred horizontally only when they sit under the image; to the
				// left of the image they start at the near edge. Vertical centring applies in
				// every mode.
				if (_textLocation == TextLocation.BelowImage) format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
                
				//write the text
				if(item.Selected) 
				{
                
					// This bold font matches the one OrganiseImages measures with, so selected
					// captions fit the cell width computed there.
					using(Font boldFont = new Font(this.Font,FontStyle.Bold))
					{
						e.Graphics.DrawString(item.Caption,boldFont,SystemBrushes.HighlightText,item.TextRectangle,format);
					}

				}
				else
					e.Graphics.DrawString(item.Caption,this.Font,SystemBrushes.WindowText,item.TextRectangle,format);
				format.Dispose();

			}
            //Draw focusrectangle if focus
            if (this.Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, this.ClientRectangle);
        }
        #endregion

        #region Event Handlers
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Every mouse move repaints, even when the hovered item has not changed.
            ImageItem item = HitTest(e.X,e.Y);
            if (item != null) 
                this.MouseOverIndex = item.Index;
            else
                this.MouseOverIndex = -1;
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ImageItem item = HitTest(e.X,e.Y);
            // A click outside every cell leaves the current selection as it is.
            if (item != null) this.SelectedIndex = item.Index;
            Invalidate();
        }

        /// <summary>
        /// Leaving focus and leaving with the mouse both clear the hover highlight.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.MouseOverIndex = -1;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.MouseOverIndex = -1;
            Invalidate();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        /// <summary>
        /// With no selection (-1), Right selects index 0, Down selects index _imagesPerRow-1 when
        /// that exists, and Left and Up do nothing. Up and Down move by _imagesPerRow from the last
        /// layout; for example, with 3 per row, Down from 1 goes to 4 only if there are at least 5
        /// items.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left) 
            {
                if (this.SelectedIndex > 0) this.SelectedIndex = this.SelectedIndex-1;
            }
            else if (keyData == Keys.Right) 
            {
                if (this.SelectedIndex < _images.Count-1) this.SelectedIndex = this.SelectedIndex+1;
            }
            else if (keyData== Keys.Up)
            {
                if (this.SelectedIndex >= _imagesPerRow ) this.SelectedIndex = this.SelectedIndex-_imagesPerRow;
            }
            else if (keyData == Keys.Down)
            {
                if (this.SelectedIndex+_imagesPerRow < _images.Count) this.SelectedIndex = this.SelectedIndex+_imagesPerRow;
            }
            Invalidate();
            // Arrow keys are reported handled, so focus navigation does not also run; other keys
            // continue normal processing.
            if (keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down) return true;
            return base.ProcessCmdKey (ref msg, keyData);
        }


        /// <summary>
        /// The layout runs before the base handler, so the resize repaint and any Resize handlers
        /// see the new rectangles.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            OrganiseImages();
            base.OnResize(e);
        }
        #endregion
 
        #region Organise Images        
        private int textHeight = 0;
        private int _imagesPerRow = 0;
        /// <summary>
        /// The null check matters because InitializeComponent sets Size from the constructor, which
        /// can reach this method before _images is assigned. Captions are measured with a Graphics
        /// taken from CreateGraphics.
        /// </summary>
        private void OrganiseImages()
        {
            if (_images == null) return;
            Graphics g = this.CreateGraphics();
            int MaxTextWidth = 0;
            // Images narrower than 16 pixels still get a 16-pixel square slot.
            int MaxImageWidth = 16;

            //get the size of the images
			foreach(ImageItem item in _images) 
			{
				//text size
				SizeF sizeF;
				// Captions are measured in bold because selected captions are drawn bold, so the
				// wider bold form decides the cell width. The +1 and +5 round up and leave
				// padding.
				using(Font boldFont = new Font(this.Font,FontStyle.Bold)) sizeF = g.MeasureString(item.Caption,boldFont);
				
				if (sizeF.Width > MaxTextWidth) MaxTextWidth = (int)sizeF.Width+1;
				if (sizeF.Height > textHeight) textHeight = (int)sizeF.Height+5;

				//image size
				if (item.Image.Width > MaxImageWidth) MaxImageWidth = item.Image.Width;
			}
			g.Dispose();
			            
			//add a bit of surround for bounding border
			int cellWidth = MaxImageWidth + 2;
			// Cells are square around the widest image, because every image slot is MaxImageWidth
			// on both sides.
			int cellHeight = MaxImageWidth + 2;

			// Worked example for BelowImage: a widest image of 32 and a widest caption of 50 give
			// a cell 34 wide, then 50 > 34 widens it to 52. LeftOfImage instead adds the text
			// width to the side, and None keeps the cell at 34 by 34.
			if (_textLocation == TextLocation.LeftOfImage) 
			{
				cellWidth = cellWidth + MaxTextWidth;
			}
			if (_textLocation == TextLocation.BelowImage)
			{
				cellHeight = cellHeight+textHeight;
				if (MaxTextWidth > cellWidth) cellWidth = MaxTextWidth+2;
			}

			//now we know how big our images are, and how they are laid out, how many can we fit in?
			_imagesPerRow = (this.ClientRectangle.Width-MARGIN)/(cellWidth+MARGIN);
			#region calculate layout and set locations

			// With 52-wide cells and a 200-pixel client width, (200-4)/(52+4) gives 3 per row.
			// When the client is narrower than one cell the result is 0, and the wrap test below
			// then starts a new row after every item.
			int row=0;
			int imagesOnThisRow =0;
			int i=0;
			int borderWidth = 2;
			int halfBorderWidth = borderWidth / 2;

			int xPos = MARGIN;
			int yPos = MARGIN;
			Size itemSize = new Size(cellWidth,cellHeight);

			foreach (ImageItem item in _images) 
			{
				//organise the borders
				item.BorderRectangle = new Rectangle(xPos,yPos,cellWidth,cellHeight);

				// Image rectangles are MaxImageWidth square whatever each image's own size is, so
				// DrawImage scales every image to that square.
				if (_textLocation == TextLocation.None) 
				{
					item.ImageRectangle = new Rectangle(xPos+borderWidth,yPos+borderWidth,MaxImageWidth,MaxImageWidth);
					item.TextRectangle = new Rectangle(0,0,0,0);
				}

				if (_textLocation == TextLocation.LeftOfImage) 
				{
					item.ImageRectangle = new Rectangle(xPos+MaxTextWidth,yPos+borderWidth,MaxImageWidth,MaxImageWidth);
					item.TextRectangle = new Rectangle(xPos,yPos,MaxTextWidth,cellHeight);
				}

				if (_textLocation == TextLocation.BelowImage)
				{
					// Centres the image across the cell: (52-32)/2 puts it 10 pixels in from the
					// cell's left edge.
					item.ImageRectangle = new Rectangle(xPos+((cellWidth-MaxImageWidth)/2),yPos+borderWidth,MaxImageWidth,MaxImageWidth);
					// The caption band starts MARGIN pixels below the image slot and spans the
					// full cell width.
					item.TextRectangle = new Rectangle(xPos,yPos+MaxImageWidth+MARGIN,cellWidth,textHeight);
				}

				i++;
				imagesOnThisRow++;
				xPos = xPos + itemSize.Width + MARGIN;

				// A row wraps once it holds _imagesPerRow items: x returns to the margin, and y
				// drops by one cell height plus the margin.
				if (imagesOnThisRow>=_imagesPerRow) 
				{
					row++;
					imagesOnThisRow = 0;
					xPos = MARGIN;
					yPos = yPos + itemSize.Height + MARGIN;
				}	

			}
			#endregion

        }
        #endregion

        /// <summary>
        /// Any change to the image list rebuilds the layout and repaints.
        /// </summary>
        private void _images_ItemsChanged(object sender, EventArgs e)
        {
            OrganiseImages();
            this.Invalidate();
        }
    }
}
