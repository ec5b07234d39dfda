/*
 * Draws progress as a circle. Each Value change becomes an animated Angle in degrees, and each
 * size change keeps Radius at half the smaller side. Setting Radius also sets Width and Height to
 * the diameter, which can raise SizeChanged again; the cycle settles once Radius matches the
 * actual size. Angle, Radius, both thicknesses and Stroke are dependency properties, so a template
 * can bind to them and animate them.
 */
using Suite.Dialogs;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using SetupSuite;
using System.Windows.Media;

namespace Setup_ModernUI
{
    public class ISProgressBarControl : ProgressBar
    {
        double _oldTargetAngle = 0;

        public ISProgressBarControl()
        {
            this.SizeChanged += ISProgressBarControl_SizeChanged;
            this.ValueChanged += ISProgressBarControl_ValueChanged;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.Property == RadiusProperty)
            {
                // A Radius of 20 gives a 40 by 40 control.
                double diameter = 2 * Radius;
                Width = Height = diameter;
            }

            base.OnPropertyChanged(e);
        }

        private void ISProgressBarControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A 200 by 150 control gets a Radius of 75.
            Radius = Math.Min(ActualHeight, ActualWidth) / 2;
        }

        private void ISProgressBarControl_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            var target = sender as ISProgressBarControl;
            // Converts Value to degrees of a full turn, so a Value of 25 with a Maximum of 100
            // gives 90.
            var angle = 360 * e.NewValue / target.Maximum;
            
            // Only angles above _oldTargetAngle start an animation.
            if (angle > _oldTargetAngle)
            {
                const double animationDuration = 1500; //1.5secs
                // The duration is proportional to the angle still to cover, measured from the
                // current animated Angle. A full turn takes 1500 ms, and going from 90 to 180
                // degrees takes 90/360 of that, 375 ms. Compose hands the new animation off to any
                // running one instead of cutting it.
                double oldnew_difference = Math.Abs(angle - target.Angle);
                double oldOldnew_difference_percentage = oldnew_difference / 360;

                target.BeginAnimation(AngleProperty, new DoubleAnimation(
                target.Angle, angle, TimeSpan.FromMilliseconds(oldOldnew_difference_percentage * animationDuration)),
                HandoffBehavior.Compose);
            }
        }

        

        /// <summary>
        /// The default stroke brush is parsed from a hex string by BrushConverter.
        /// </summary>
        public static readonly DependencyProperty StrokeProperty =
            DependencyProperty.Register("Stroke", typeof(Brush), typeof(ISProgressBarControl), new PropertyMetadata((SolidColorBrush)new BrushConverter().ConvertFrom("#252525")));

        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }

        public double BGStrokeThickness
        {
            get { return (double)GetValue(BGStrokeThicknessProperty); }
            set { SetValue(BGStrokeThicknessProperty, value); }
        }

        public double Radius
        {
            get { return (double)GetValue(RadiusProperty); }
            set { SetValue(RadiusProperty, value); }
        }

        public Brush Stroke
        {
            get { return (Brush)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        // Using a DependencyProperty as the backing store for StrokeThickness.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty BGStrokeThicknessProperty =
            DependencyProperty.Register("BGStrokeThickness", typeof(double), typeof(ISProgressBarControl), new PropertyMetadata(30.0));
        /// <summary>
        /// Defaults are a thickness of 30 for both rings, an Angle of 0 and a Radius of 20.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register("StrokeThickness", typeof(double), typeof(ISProgressBarControl), new PropertyMetadata(30.0));
        public static readonly DependencyProperty AngleProperty =
            DependencyProperty.Register("Angle", typeof(double), typeof(ISProgressBarControl), new PropertyMetadata(0.0));
        public static readonly DependencyProperty RadiusProperty =
            DependencyProperty.Register("Radius", typeof(double), typeof(ISProgressBarControl), new PropertyMetadata(20.0));
    }
}
