/*
 * Maps a battery charge string such as "85 %" to a battery icon for one-way WPF binding. The text
 * is parsed into a percentage, matched to one of seven image names by range, and loaded from a
 * pack URI. Unparseable or empty input returns null instead of an image.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace was.droidcopy.DeviceContent
{
    sealed class BatteryCapacityToImageConverter : IValueConverter
    {
        public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
        {
            string image = null;

            if( value is string svalue )
            {
                if( !string.IsNullOrEmpty( svalue ) )
                {
                    // Only the exact " %" suffix with its space is stripped, so "85%" fails to
                    // parse and yields no image.
                    var battperc = svalue.Replace( " %", "" );

                    if( int.TryParse( battperc, out var iperc ) )
                    {
                        if( iperc == 100)
                        {
                            image = "Fullcharged.png";
                        }
                        // The ranges do not overlap, so at most one branch sets image: 85 picks
                        // Battery3.png, while values above 100 match none.
                        if( iperc < 100 && iperc >= 90 )
                        {
                            image = "Battery4.png";
                        }
                        if( iperc < 90 && iperc >= 70 )
                        {
                            image = "Battery3.png";
                        }
                        if( iperc < 70 && iperc >= 50 )
                        {
                            image = "Battery2.png";
                        }
                        if( iperc < 50 && iperc >= 20 )
                        {
                            image = "Battery1.png";
                        }
                        if( iperc < 20 && iperc >= 10 )
                        {
                            image = "lowpower.png";
                        }
                        // Negative values also fall into this branch.
                        if ( iperc < 10 )
                        {
                            image = "UrgentlyLow.png";
                        }
                    }
                }
            }

            if( image != null )
            {
                // The pack URI names this converter's own assembly, so the icons must be compiled
                // into it under MainUI/Assets.
                image = $"pack://application:,,,/{Assembly.GetExecutingAssembly().GetName().Name};component/MainUI/Assets/{image}";

                return BitmapFrame.Create( new Uri( image ) );
            }

            return null;
        }

        public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
        {
            throw new NotSupportedException();
        }
    }
}
