/*
 * Lays children out side by side when their combined width fits, and otherwise stacks them top to
 * bottom. Measure and Arrange both compute the needed width, either the sum of desired widths or,
 * with MakeChildrenSameSize, the widest child times the child count, and compare it with the space
 * given. Arrange places each child through ArrangeChildCore, which sizes it from its alignment and
 * offsets it in its slot with the X and Y helpers. Arrange reads desired sizes left by Measure, so
 * Measure must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Xaml;
using Android.Views;

namespace velneNex.Umbrella.Views.Panels.Strategies
{
    /// <summary>
    /// Implements a primitive <see cref="IPanelStrategy"/> that simply rely on a <see cref="Panel"/> 's children <see cref="Orientation"/>.
    /// If both sides fits in the assigned space, make them take all the width/hight, otherwise take only necessary space and share the remaining.
    /// Horizontal: H -> ((H)) -> (H)|(H)
    /// Vertical: V -> (V)/(V)
    /// </summary>
    public class SwitchingStrategy : LayoutStrategyBase
    {
        /// <summary>
        /// Makes children taller or wider to share the same size
        /// </summary>
        public bool MakeChildrenSameSize { get; set; }



        public override Size Measure(StrategyBasedPanel parent, IEnumerable<View> children, Size availableSize)
        {
            var desiredHeight = 0d;
            var desiredWidth = 0d;
            var maxHeight = 0d;
            var maxWidth = 0d;

            var enumerable = children.ToArray();

            foreach (var child in enumerable)
            {
                // Each child is measured against the full available size, not a share of it.
                parent.MeasureChild(child, availableSize);
                var childSize = parent.GetDesiredSize(child);
                maxHeight = Math.Max(maxHeight, childSize.Height);
                maxWidth = Math.Max(maxWidth, childSize.Width);

                desiredHeight += childSize.Height;
                desiredWidth += childSize.Width;
            }

            // Example: children 100x40 and 60x30 give maxWidth 100 and total 160, or 100 * 2 = 200
            // with MakeChildrenSameSize; with 300 available they fit and the result is 160x40 (or
            // 200x40), only the tallest child's height.
            var neededWidth = MakeChildrenSameSize ? maxWidth * enumerable.Length : desiredWidth;

            // Too much width
            if (neededWidth > availableSize.Width)
            {
                // Stacked: as wide as the widest child and as tall as all heights together, capped
                // at the available height; the example with 150 available gives 100x70.
                return new Size(maxWidth, Math.Min(desiredHeight, availableSize.Height));
            }

            // Fits
            return new Size(neededWidth, maxHeight);
        }

        public override Size Arrange(StrategyBasedPanel parent, IEnumerable<View> children, Size finalSize)
        {
            var maxWidth = 0D;
            var enumerable = children.ToArray();

            // Uses the desired sizes from Measure; no child is measured again here.
            var childrenTotalDesiredWidth = 0D;
            foreach (var child in enumerable)
            {
                var childSize = parent.GetDesiredSize(child);
                maxWidth = Math.Max(maxWidth, childSize.Width);
                childrenTotalDesiredWidth += childSize.Width;
            }
            var neededWidth = MakeChildrenSameSize ? maxWidth * enumerable.Length : childrenTotalDesiredWidth;
            var availableWidth = finalSize.Width;

            var isWidthSufficient = neededWidth <= availableWidth;
            // In a row each child gets an equal share of the final width (300 / 2 = 150); stacked,
            // each may use the whole width.
            var widthPerChild = isWidthSufficient ? availableWidth / enumerable.Length : availableWidth;
            // Reduced by every arranged child, but it limits heights only when stacking.
            var leftoverHeight = finalSize.Height;

            double actualWidth = 0;
            var nextChildPosition = new Point(0, 0);
            foreach (var child in enumerable)
            {
                // Without MakeChildrenSameSize a child keeps its desired width even in a row, so
                // the row can be narrower than finalSize.
                var widthToUse = MakeChildrenSameSize ? widthPerChild : parent.GetDesiredSize(child).Width;
                var finalChildSize = ArrangeChildCore(child, parent, finalSize, maxWidth, isWidthSufficient, widthToUse, leftoverHeight, nextChildPosition);

                // In a row the next slot moves right by the child's width; stacked it moves down
                // by its height.
                nextChildPosition = isWidthSufficient
                    ? new Point(nextChildPosition.X + finalChildSize.Width, nextChildPosition.Y)
                    : new Point(nextChildPosition.X, nextChildPosition.Y + finalChildSize.Height);
                // actualWidth collects the height used: the tallest child in a row, or the sum of
                // heights when stacked, and becomes the returned height.
                actualWidth = isWidthSufficient ? Math.Max(actualWidth, finalChildSize.Height) : actualWidth + finalChildSize.Height;
                leftoverHeight -= finalChildSize.Height;
            }

            return new Size(finalSize.Width, actualWidth);
        }

        /// <summary>
        /// isHorizontal receives isWidthSufficient from Arrange. In a row, Stretch children take
        /// the full final height and others keep their desired height; stacked, height is the
        /// desired height capped at the height left.
        /// </summary>
        private Size ArrangeChildCore(View child, StrategyBasedPanel parent, Size finalSize, double maxWidth, bool isHorizontal, double widthPerChild, double leftoverHeight, Point nextPosition)
        {
            var desiredSize = parent.GetDesiredSize(child);
            var verticalAlignment = (VerticalAlignment)child.GetValue(FrameworkElement.VerticalAlignmentProperty);
            var horizontalAlignment = (HorizontalAlignment)child.GetValue(FrameworkElement.HorizontalAlignmentProperty);

            var height = isHorizontal ? ComputeFinalHorizontalChildHeight(verticalAlignment, desiredSize.Height, finalSize.Height) : Math.Min(leftoverHeight, desiredSize.Height);
            // Width is the slot width in a row or for Stretch, otherwise the desired width capped
            // at the slot width.
            var width = isHorizontal || horizontalAlignment == HorizontalAlignment.Stretch ? widthPerChild : Math.Min(widthPerChild, desiredSize.Width);

            // Alignment box: in a row the slot width by the full height; stacked, the widest
            // child's width, so narrower children align within the column of the widest one.
            var topLeft = ComputePositionBasedOnAlignment(
                nextPosition,
                horizontalAlignment,
                verticalAlignment,
                isHorizontal,
                height,
                width,
                isHorizontal ? finalSize.Height : height,
                isHorizontal ? widthPerChild : maxWidth);

            var arrangedSize = new Size(
                width,
                height);

            // The child is placed at the aligned corner with the computed size, and that size is
            // returned for advancing the position.
            parent.ArrangeChild(child, new Rect(topLeft, arrangedSize));

            return arrangedSize;
        }

        private double ComputeFinalHorizontalChildHeight(VerticalAlignment verticalAlignment, double desiredHeight, double maxHeight)
        {
            switch (verticalAlignment)
            {
                case VerticalAlignment.Stretch:
                    return maxHeight;
                default:
                    return desiredHeight;
            }
        }

        /// <summary>
        /// Y is aligned only in a row; stacked children sit at the running Y.
        /// </summary>
        private Point ComputePositionBasedOnAlignment(Point nextPosition, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, bool isHorizontal, double height, double width, double maxHeight, double maxWidth)
        {
            var x = ComputeXBasedOnAlignment(nextPosition.X, horizontalAlignment, width, maxWidth);
            var y = nextPosition.Y;
            if (isHorizontal)
            {
                y = ComputeYBasedOnAlignment(nextPosition.Y, verticalAlignment, height, maxHeight);
            }
            return new Point(x, y);
        }

        /// <summary>
        /// Example: maxWidth 100 and width 60 give an offset of 20 for Center and 40 for Right;
        /// Left, Stretch and other values stay at nextX.
        /// </summary>
        private double ComputeXBasedOnAlignment(double nextX, HorizontalAlignment horizontalAlignment, double width, double maxWidth)
        {
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    return nextX + (maxWidth - width) / 2;
                case HorizontalAlignment.Right:
                    return nextX + (maxWidth - width);
                case HorizontalAlignment.Stretch:
                case HorizontalAlignment.Left:
                default:
                    return nextX;
            }
        }

        /// <summary>
        /// Same rule vertically within maxHeight: height 30 in 200 gives 85 for Center and 170 for
        /// Bottom.
        /// </summary>
        private double ComputeYBasedOnAlignment(double nextY, VerticalAlignment verticalAlignment, double height, double maxHeight)
        {
            switch (verticalAlignment)
            {
                case VerticalAlignment.Center:
                    return nextY + (maxHeight - height) / 2;
                case VerticalAlignment.Bottom:
                    return nextY + (maxHeight - height);
                case VerticalAlignment.Stretch:
                case VerticalAlignment.Top:
                default:
                    return nextY;
            }
        }
    }
}
