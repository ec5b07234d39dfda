using System;
using System.Windows.Data;
using System.Windows;
namespace Setup_ModernUI
{
    // Base class for value converters
    public abstract class MultiValueConverterBase : IMultiValueConverter
    {
        public abstract object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture);

        // ConvertBack is not implemented for a OneWay binding.
        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any TwoWay or OneWayToSource binding through these converters throws here.
            throw new NotImplementedException();
        }
    }

    // Base class for value converters
    public abstract class ValueConverterBase : IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);

        // ConvertBack is not implemented for a OneWay binding.
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Doubles the given numeric value, e.g. to turn a radius into a width or height.
    /// </summary>
    public class GridWidthAndHeightConv : ValueConverterBase
    {
        public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed double, or the cast throws. A radius of 20 gives 40.
            return 2 * (double)value;
        }
    }

    public class ArcSegmentPointConv : MultiValueConverterBase
    {

        /// <summary>
        /// This takes the angle of our progress bar (in degrees) and converts it to the end point
        /// of the arc segment on our round progress bar.
        /// input 0 is the angle, input 1 the center value, and input 2 the stroke thickness.
        /// we use the formulae x = sin(angle) * radius + center and y = -cos(angle) * radius + center
        /// where radius is center - thickness / 2
        /// </summary>
        /// <param name="inputs"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>

        public override object Convert(object[] inputs, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Degrees become radians. 0 degrees is the top, and angles run clockwise because WPF's
            // y axis grows downward. With center 50 and thickness 10 the radius is 45, so 0 gives
            // (50, 5) and 90 gives (95, 50).
            double offset = (Double)inputs[0] * Math.PI / 180;
            double CenterVal = (Double)inputs[1];
            double ThicknessVal = (Double)inputs[2];

            double x = Math.Sin(offset) * (CenterVal - (ThicknessVal) / 2) + CenterVal;
            double y = -Math.Cos(offset) * (CenterVal - (ThicknessVal) / 2) + CenterVal;

            Point point = new Point(x, y);

            return point;
        }
    }

    public class ArcSegmentGreaterThan180 : ValueConverterBase
    {
        public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // An ArcSegment needs IsLargeArc once the sweep passes 180 degrees, or the shorter arc
            // is drawn. 270 gives true; exactly 180 gives false.
            return (Double)value > 180;
        }
    }

    public class ArcSegmentSizeConv : MultiValueConverterBase
    {

        /// <summary>
        /// This takes the radius of the progress bar, input 0, and the stroke thickness, input 1,
        /// and returns the size of the arc, shrunk by half the thickness
        /// </summary>
        /// <param name="inputs"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
      
        public override object Convert(object[] inputs, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double RadiusVal = (Double)inputs[0];
            double ThicknessVal = (Double)inputs[1];
            // A radius of 50 with thickness 10 gives Size(45, 45), the same inset radius
            // ArcSegmentPointConv uses. Thickness above twice the radius makes a negative size,
            // which Size rejects with an ArgumentException.
            return new Size(RadiusVal - ThicknessVal / 2, RadiusVal - ThicknessVal / 2);
        }
    }

    public class EllipseGeomentryCenterConv : ValueConverterBase
    {   
        /// <summary>
        /// Essentially this takes a single value and creates the center of an ellipse with it
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
       
        public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // The same value is used for x and y, so a radius of 50 centers the ellipse at (50,
            // 50) in a square box.
            return new Point((Double)value, (Double)value);
        }
    }

    public class EllipseGeometryRadiusXConv : MultiValueConverterBase
    {
        /// <summary>
        /// Takes input 0 and the stroke thickness, input 1,
        /// and returns input 0 minus half the thickness as the new radius
        /// </summary>
        /// <param name="inputs"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>

        public override object Convert(object[] inputs, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Shrinking by half the stroke keeps the stroke inside the bounds: radius 50 with
            // thickness 30 gives 35.
            return (double)inputs[0] - (double)inputs[1] / 2;
        }
    }

    public class PathFigureStartPointConv : MultiValueConverterBase
    {

        /// <summary>
        /// we take input 0 as x, and input 1 divided by 2 as y,
        /// and return that point
        /// Essentially this creates the point on the path where the progress bar starts
        /// </summary>
        /// <param name="inputs"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
       
        public override object Convert(object[] inputs, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // When input 0 is the center and input 1 the stroke thickness, this matches the
            // 0-degree point of ArcSegmentPointConv. Center 50 with thickness 10 gives (50, 5).
            return new Point((double)inputs[0], (double)inputs[1] / 2);// virtual path position
        }

    }
}
