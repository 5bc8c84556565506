/*
 * Base of the view models: raises PropertyChanged through Set only when a value really changes.
 * Inactive is the can-execute flag of the login commands; it starts true, and each change asks the
 * commands to re-evaluate through ChangeCanExecute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace NewsApp
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        bool _inactive = true;
        public bool Inactive
        {
            get { return _inactive; }
            set
            {
                if (Set(ref _inactive, value))
                    ChangeCanExecute();
            }
        }

        public virtual void ChangeCanExecute()
        {
        }

        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }

        public static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
