/*
 * Grid that reports horizontal pans of a list cell: PanStarted when a pan begins, PanProgress with
 * the distance moved since the last report, and PanEnded with the speed of the last movement (units
 * per second, negative to the left).
 */
using System;
using System.Diagnostics;
using Xamarin.Forms;

namespace NewsApp
{
    public class PanGrid : Grid
    {
        public event Action PanStarted = () => { };
        public event Action<double> PanProgress = (double translation) => { };
        public event Action<double> PanEnded = (double velocity) => { };

        double _lastTotalX;
        double _velocity;
        readonly Stopwatch _stopwatch = new Stopwatch();

        public PanGrid()
        {
            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(pan);
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Started:
                    _lastTotalX = 0;
                    _velocity = 0;
                    _stopwatch.Restart();
                    PanStarted();
                    break;
                case GestureStatus.Running:
                    var delta = e.TotalX - _lastTotalX;
                    var seconds = _stopwatch.Elapsed.TotalSeconds;
                    if (seconds > 0)
                        _velocity = delta / seconds;
                    _lastTotalX = e.TotalX;
                    _stopwatch.Restart();
                    PanProgress(delta);
                    break;
                case GestureStatus.Completed:
                case GestureStatus.Canceled:
                    PanEnded(_velocity);
                    break;
            }
        }
    }
}
