// Stand-in for the TeeChart charting library, which the package registry here does not serve.
// It holds only what src/DelayPicker/DelayPicker.cs calls: a series keeps its points and its
// settings, and nothing is drawn.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Steema.TeeChart
{
	/// <summary>
	/// The chart control; here only a component that can be disposed.
	/// </summary>
	public class TChart : Component
	{
	}
}

namespace Steema.TeeChart.Styles
{
	public enum PointerStyles
	{
		RightTriangle
	}

	public enum ValueListOrder
	{
		None,
		Ascending
	}

	/// <summary>
	/// Holds a colour, as the series' brush and pen do.
	/// </summary>
	public class ChartColor
	{
		Color _Color;

		public Color Color
		{
			get{return _Color;}
			set{_Color = value;}
		}
	}

	/// <summary>
	/// The marker drawn at each point of a series.
	/// </summary>
	public class SeriesPointer
	{
		bool _Draw3D;
		Line _Series;
		PointerStyles _Style;
		bool _Visible;

		public bool Draw3D
		{
			get{return _Draw3D;}
			set{_Draw3D = value;}
		}

		public Line Series
		{
			get{return _Series;}
			set{_Series = value;}
		}

		public PointerStyles Style
		{
			get{return _Style;}
			set{_Style = value;}
		}

		public bool Visible
		{
			get{return _Visible;}
			set{_Visible = value;}
		}
	}

	/// <summary>
	/// The values of a series along one axis.
	/// </summary>
	public class ValueList : List<double>
	{
		ValueListOrder _Order;

		public ValueListOrder Order
		{
			get{return _Order;}
			set{_Order = value;}
		}
	}

	/// <summary>
	/// A line series: its points and how they are drawn.
	/// </summary>
	public class Line
	{
		ChartColor _Brush = new ChartColor();
		Color _Color;
		bool _ColorEach;
		ChartColor _LinePen = new ChartColor();
		SeriesPointer _Pointer = new SeriesPointer();
		string _Title;
		ValueList _XValues = new ValueList();
		ValueList _YValues = new ValueList();

		public ChartColor Brush
		{
			get{return _Brush;}
		}

		public Color Color
		{
			get{return _Color;}
			set{_Color = value;}
		}

		public bool ColorEach
		{
			get{return _ColorEach;}
			set{_ColorEach = value;}
		}

		public ChartColor LinePen
		{
			get{return _LinePen;}
		}

		public SeriesPointer Pointer
		{
			get{return _Pointer;}
		}

		public string Title
		{
			get{return _Title;}
			set{_Title = value;}
		}

		public ValueList XValues
		{
			get{return _XValues;}
		}

		public ValueList YValues
		{
			get{return _YValues;}
		}

		/// <summary>
		/// Adds the point (x, y); where the x values are kept ascending it goes after every point
		/// whose x is not greater. Returns its index.
		/// </summary>
		public int Add(double x, double y)
		{
			int index = _XValues.Count;

			if(_XValues.Order == ValueListOrder.Ascending)
			{
				while(index > 0 && _XValues[index - 1] > x)
					index--;
			}

			_XValues.Insert(index, x);
			_YValues.Insert(index, y);
			return index;
		}
	}
}
