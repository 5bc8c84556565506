/*
 * Carries the category id and the new subscription state for a push toggle.
 */
using System;

namespace NewsApp
{
    public class PushSubscriptionChangedEventArgs : EventArgs
    {
        public PushSubscriptionChangedEventArgs()
        {
        }

        public long CategoryId { get; set; }

        public bool IsSubscribed { get; set; }
    }
}
