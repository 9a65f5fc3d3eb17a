/*
 * Holds the state of one displayed image entry: its picture, caption, key and index, the selection
 * and hover flags, and image, border and text rectangles. Nothing here computes layout, so every
 * rectangle stays empty until a caller assigns it.
 */
using System;
using System.Drawing;

namespace DorreDor.UserInterface.Controls
{
	public class ImageItem
	{
		#region Members		

		/// <summary>
		/// Neither constructor sets Key, so it is null until assigned.
		/// </summary>
		string _key; 
		int _index; 
		bool _selected; 
		bool _mouseOver;

		Image _image;
		Rectangle _rectangle;
		Rectangle _borderRectangle;
		Rectangle _textRectangle;
		string _caption;

		#endregion

		#region Constructors

		public ImageItem(Image image)
		{
			_image = image;
			_index = 0;
			_selected = false;
			_mouseOver = false;
		}

		public ImageItem(Image image, string caption)
		{
			_image = image;
			_index = 0;
			_caption = caption;
			_selected = false;
			_mouseOver = false;

			_caption = caption;
		}


		#endregion

		#region Properties
		
		public string Caption
		{
			get{return _caption;}
			set{_caption = value;}
		}
			
		public Image Image 
		{
			get{return _image;}
			set{_image = value;}
		}

		public Rectangle ImageRectangle
		{
			get{return _rectangle;}
			set{_rectangle = value;}
		}

		public Rectangle BorderRectangle
		{
			get{return _borderRectangle;}
			set{_borderRectangle = value;}
		}

		public Rectangle TextRectangle
		{
			get{return _textRectangle;}
			set{_textRectangle = value;}
		}

			
		public bool Selected 
		{
			get{return _selected;}
			// Besides storing the flag, the setter writes the index and the new state to the
			// console on every assignment.
			set{_selected = value;Console.WriteLine(_index.ToString() + " " + _selected.ToString());}
		}

		public bool MouseOver 
		{
			get{return _mouseOver;}
			set{_mouseOver = value;}
		}

		public string Key
		{
			get{return _key;}
			set{_key = value;}
		}

		public int Index
		{
			get{return _index;}
			set{_index = value;}
		}

		#endregion
	}
}
