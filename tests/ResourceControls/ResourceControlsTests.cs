/*
 * Checks static control logic: the arc a radial progress ring draws for a given share, converters
 * that turn strings set in markup into the requested target type, and how a sliding video player
 * maps seek positions over segments that touch or have gaps.
 */
using System;
using System.Collections.Generic;
using LearnEnglish.Views.Controls;
using Umbrella.View.Converters;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Xunit;

namespace Tests.ResourceControls
{
	public class ResourceControlsTests
	{
		[Fact]
		public void RadialProgressBar_ArcEndsAtTheShareOfTheRing()
		{
			// 24 wide ring, stroke 4: radius 10 around (12, 12), from the top, clockwise.
			var quarter = RadialProgressBar.GetArc(0.25, 24, 4);
			// The arc starts at the top, (12, 2); a quarter turn clockwise lands on the right at
			// (12 + 10, 12) = (22, 12). The 6 is the number of decimal places compared.
			Assert.Equal(12, quarter.Start.X, 6);
			Assert.Equal(2, quarter.Start.Y, 6);
			Assert.Equal(22, quarter.End.X, 6);
			Assert.Equal(12, quarter.End.Y, 6);
			Assert.False(quarter.IsLargeArc);

			// Three quarters ends on the left at (12 - 10, 12) = (2, 12), and an arc of more than
			// half the ring is large.
			var threeQuarters = RadialProgressBar.GetArc(0.75, 24, 4);
			Assert.Equal(2, threeQuarters.End.X, 6);
			Assert.True(threeQuarters.IsLargeArc);

			// Past the end the ring stays whole without closing on its start.
			var full = RadialProgressBar.GetArc(1.5, 24, 4);
			// At 1.5 the end sits just left of the top, within 0.01 of y = 2, so the end never
			// meets the start.
			Assert.True(full.IsLargeArc);
			Assert.True(full.End.X < 12 && Math.Abs(full.End.Y - 2) < 0.01);
		}

		[Fact]
		public void ResourceConverters_GiveTheTargetTypesValue()
		{
			// TrueValue and NullOrFalseValue are strings, yet the results are the ints 2 and 1
			// because int is the target type asked for.
			IValueConverter rowSpan = new FromNullableBoolToCustomValueConverter { TrueValue = "2", NullOrFalseValue = "1" };
			Assert.Equal(2, rowSpan.Convert(true, typeof(int), null, null));
			Assert.Equal(1, rowSpan.Convert(null, typeof(int), null, null));

			IValueConverter nullToCollapsed = new FromNullableToCustomValueConverter { ValueIfNull = "Collapsed", ValueIfNotNull = "Visible" };
			// The strings become Visibility members because the target type is Visibility.
			Assert.Equal(Visibility.Collapsed, nullToCollapsed.Convert(null, typeof(Visibility), null, null));
			Assert.Equal(Visibility.Visible, nullToCollapsed.Convert("x", typeof(Visibility), null, null));

			// With Collapsed, a non-empty list hides and an empty array shows.
			IValueConverter hasAnyToCollapsed = new FromEnumerableHasAnyToVisibilityConverter { VisibilityOnEnumerableHasAny = VisibilityOnEnumerableHasAny.Collapsed };
			Assert.Equal(Visibility.Collapsed, hasAnyToCollapsed.Convert(new List<int> { 1 }, typeof(Visibility), null, null));
			Assert.Equal(Visibility.Visible, hasAnyToCollapsed.Convert(new int[0], typeof(Visibility), null, null));

			// Null does not count as true, so it gives Visible; ConvertBack turns Collapsed back
			// into true.
			IValueConverter trueToCollapsed = new FromNullableBoolToVisibilityConverter { VisibilityIfTrue = VisibilityIfTrue.Collapsed };
			Assert.Equal(Visibility.Visible, trueToCollapsed.Convert(null, typeof(Visibility), null, null));
			Assert.Equal(true, trueToCollapsed.ConvertBack(Visibility.Collapsed, typeof(bool), null, null));
		}

		[Fact]
		public void SlidingVideoPlayer_CountsTouchingSegmentsAndLeavesAShortGapForward()
		{
			// Builds immutable segments through their builder, with times in milliseconds.
			var segment = new Func<int, int, LearnEnglish.Client.VideoSegmentData>((start, end) => new LearnEnglish.Client.VideoSegmentData.Builder { Start = start, End = end }.ToImmutable());
			// The first two segments touch at 2000, and the third starts after a 200 ms gap.
			var player = new SlidingVideoPlayer { AvailableSegments = new[] { segment(0, 2000), segment(2000, 4000), segment(4200, 6000) } };

			// 1000 into the second segment, after the whole first one.
			player.Seek(TimeSpan.FromMilliseconds(3000));
			Assert.Equal(3000, player.RealCurrentPosition.TotalMilliseconds);

			// In the 200 ms gap, the slide goes on toward the next segment, not back into the one just played.
			player.Seek(TimeSpan.FromMilliseconds(4100));
			Assert.True(player.CurrentPosition.TotalMilliseconds > 4000);
		}
	}
}
