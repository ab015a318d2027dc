/*
 * Checks the delay collection through its public calls. Each added point is keyed by its timestamp
 * rounded to a whole number, and keys are held in ascending order. A later add at the same rounded
 * key replaces the point held there. Removal works by point or by index in key order, and making a
 * point current zeroes it and disposes the given chart.
 */
using System;
using Steema.TeeChart;
using DelayPicker;
using Xunit;

public class DelayPickerTests
{
	[Fact]
	public void AddKeysByRoundedTimestampAndReplacesThePointHeldThere()
	{
		DelayPickerCollection delays = new DelayPickerCollection();
		// 9.6 and 10.4 both round to 10, so this add replaces the first point, while 2.4 rounds to
		// 2 and sorts ahead of it.
		delays.AddDelayPickerPoint(9.6, 3.2, 7.8);
		delays.AddDelayPickerPoint(10.4, 1, 2.4);
		delays.AddDelayPickerPoint(2.4, 5, 7);

		Assert.Equal(new object[] { 2.0, 10.0 }, delays.Keys);
		DelayPickerPoint point = (DelayPickerPoint)delays[10.0];
		// The label shows rounded values, so 10.4, 1 and 2.4 read "10 1 2". The line below keeps
		// the unrounded x at both of its ends.
		Assert.Equal("10 1 2", point.Text);
		Assert.Equal("2 5 7", ((DelayPickerPoint)delays.GetByIndex(0)).Text);
		Assert.Equal(new double[] { 10.4, 10.4 }, point.line.XValues);
		Assert.Equal(new double[] { 1, 2.4 }, point.line.YValues);
	}

	[Fact]
	public void RemoveByPointRemovesOnlyAHeldTimestamp()
	{
		DelayPickerCollection delays = new DelayPickerCollection();
		delays.AddDelayPickerPoint(3, 1, 2);
		delays.AddDelayPickerPoint(5, 1, 2);

		// A point whose x is 4 matches no held key, so nothing is removed.
		delays.RemoveDelayPickerPoint(new DelayPickerPoint { x = 4 });
		Assert.Equal(2, delays.Count);

		delays.RemoveDelayPickerPoint((DelayPickerPoint)delays[3.0]);
		Assert.Equal(new object[] { 5.0 }, delays.Keys);
	}

	[Fact]
	public void RemoveByIndexFollowsTimestampOrder()
	{
		DelayPickerCollection delays = new DelayPickerCollection();
		delays.AddDelayPickerPoint(8, 1, 2);
		delays.AddDelayPickerPoint(3, 1, 2);
		delays.AddDelayPickerPoint(5, 1, 2);

		delays.RemoveDelayPickerPoint(0);
		Assert.Equal(new object[] { 5.0, 8.0 }, delays.Keys);
		// After one removal only indexes 0 and 1 exist.
		Assert.Throws<ArgumentOutOfRangeException>(() => delays.RemoveDelayPickerPoint(2));
	}

	[Fact]
	public void MakeCurrentZeroesThePointAndDisposesTheChart()
	{
		DelayPickerPoint point = new DelayPickerPoint { x = 4, yl = 1, yr = 2 };
		TChart chart = new TChart();
		int disposed = 0;
		chart.Disposed += (sender, e) => disposed++;

		point.DelayPickerPointMakeCurrent(chart);
		Assert.Equal(new double[] { 0, 0, 0 }, new[] { point.x, point.yl, point.yr });
		Assert.Equal(1, disposed);

		// Passing null must not throw, since any exception fails the test.
		point.DelayPickerPointMakeCurrent(null);
	}
}
