using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace DelayPicker
{
    /// <summary>
    /// One picked delay on the card: its position, its low and high values, and the line series
    /// that draws it.
    /// </summary>
    public class DelayPickerPoint: Object
    {
		double _x;
		double _yl;
		double _yr;
		string _Text;
        Steema.TeeChart.Styles.Line _line;
		
		double _calculatedTimeDelay;
        double _roundedTimeDelay;
        DateTime _timeOfDelay;
        int _valueOfDelay;
		
		public double x
		{
			get{return _x;}
			set{_x = value;}
		}
		
		public double yl
		{
			get{return _yl;}
			set{_yl = value;}
		}
		
		public double yr
		{
			get{return _yr;}
			set{_yr = value;}
		}		
		
		public string Text
		{
			get{return _Text;}
			set{_Text = value;}
		}
		
		public Steema.TeeChart.Styles.Line line
		{
			get{return _line;}
			set{_line = value;}
		}
		
		public double calculatedTimeDelay
		{
			get{return _calculatedTimeDelay;}
			set{_calculatedTimeDelay = value;}
		}
		
		public double roundedTimeDelay
		{
			get{return _roundedTimeDelay;}
			set{_roundedTimeDelay = value;}
		}
		
		public DateTime timeOfDelay
		{
			get{return _timeOfDelay;}
			set{_timeOfDelay = value;}
		}
		
		public int valueOfDelay
		{
			get{return _valueOfDelay;}
			set{_valueOfDelay = value;}
		}

		public DelayPickerPoint()
		{
            _x = 0;
            _yl = 0;
            _yr = 0;
		}
		/// <summary>
		/// Resets the position and both values to zero and disposes the given chart if it is not
		/// null.
		/// </summary>
		public void DelayPickerPointMakeCurrent(TChart cachedTeeChart)
		{
			bool resetCompleted = false;

			try
			{
                _x = 0;
                _yl = 0;
                _yr = 0;
                
				resetCompleted = true;
			}
			finally
			{
				if (!resetCompleted)
				{
					if (cachedTeeChart != null)
					{
						cachedTeeChart.Dispose();
					}
				}
			}
			
			if (cachedTeeChart != null)
			{
				cachedTeeChart.Dispose();
			}
			
		}
    }
	/// <summary>
    /// A delay picker collection is a dynamically resizable list of delay pickers which are comined together to 
    /// form a picked line on the card
	/// 
	/// These are held in a
	/// sorted list with the key being their timestamp.  This collection also contains 
	/// the method to add and remove points as well as manipulate the points 
	/// physically on the card
	/// </summary>
    [DefaultMember("Item")]
    public class DelayPickerCollection : SortedList
    {
		public DelayPickerCollection(){}
		///<summary>
		/// Adds a delay picker to the time/delay picker collection at the specified timestamp, replacing
		/// any point already held at that timestamp
		///</summary>
		///<param name="x">double : the timestamp of this point</param>
		///<param name="yl">double : the lower value of this point</param>
		///<param name="yr">double : the upper value of this point</param>
		public void AddDelayPickerPoint(double x, double yl, double yr)
		{	
			DelayPickerPoint newDelayPickerPoint;
			
			// An empty list cannot hold a point at this timestamp, so the lookup is skipped.
			if(this.Count > 0)
			{
				// Points are keyed by the rounded timestamp, so 9.6 and 10.4 both find the point
				// at 10. Math.Round rounds halves to even, so 2.5 maps to 2. The old point must be
				// removed first because SortedList.Add throws on a duplicate key.
				int index = this.IndexOfKey(Math.Round(x));
				
				if(index >= 0)
					this.RemoveAt(index);
			}
			
			newDelayPickerPoint = new DelayPicker.DelayPickerPoint();
           
            //save values
            newDelayPickerPoint.x = Math.Round(x);
            newDelayPickerPoint.yl = Math.Round(yl);
            newDelayPickerPoint.yr = Math.Round(yr);
 
			// The label uses the rounded values, e.g. "12 3 8".
			newDelayPickerPoint.Text = newDelayPickerPoint.x.ToString()+" "+newDelayPickerPoint.yl.ToString()+" "+newDelayPickerPoint.yr.ToString();
			newDelayPickerPoint.line = new Steema.TeeChart.Styles.Line();
			
			newDelayPickerPoint.line.Brush.Color = Color.FromArgb(68,102,163);
			newDelayPickerPoint.line.Color = Color.FromArgb(68,102,163);
			newDelayPickerPoint.line.ColorEach = true;
			
			newDelayPickerPoint.line.LinePen.Color = Color.FromArgb(41,61,98);
			newDelayPickerPoint.line.Pointer.Draw3D = false;
			// Ties the marker to this point's own series so it draws with that series.
			newDelayPickerPoint.line.Pointer.Series = newDelayPickerPoint.line;
			newDelayPickerPoint.line.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.RightTriangle;
			newDelayPickerPoint.line.Pointer.Visible = true;
			newDelayPickerPoint.line.Title = "Time Delay";
			newDelayPickerPoint.line.XValues.Order = ValueListOrder.Ascending;
			
			// Two values at the same x draw a vertical marker running from the lower value to the
			// upper value.
			newDelayPickerPoint.line.Add(x,yl);
			newDelayPickerPoint.line.Add(x,yr);

			// The key is the rounded x as a double, which keeps the list sorted by timestamp.
			Add(newDelayPickerPoint.x,newDelayPickerPoint);

		}

		/// <summary>
		/// removes the specified DelayPickerPoints to be removed from the DelayPickerPointCollection collection
		/// </summary>
        /// <param name="p">DelayPickerPoint containing x, yl, yr</param>
		public void RemoveDelayPickerPoint(DelayPickerPoint p)
		{	
			// Removes by timestamp key. If no point has that key, nothing is removed.
			Remove(p.x);
		}

		/// <summary>
		/// removes the DelayPickerPoint at index i to be removed from the DelayPickerPointCollection collection
		/// </summary>
        /// <param name="i">index to remove from collection</param>
		public void RemoveDelayPickerPoint(int i)
		{	
			// The index follows the sorted timestamp order, not the order points were added. An
			// index outside the list throws.
			this.RemoveAt(i);
		}
    }

}
