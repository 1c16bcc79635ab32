/*
 * Base behavior that remembers the element it is attached to and keeps its own binding context in
 * step with that element's, so bindings declared on the behavior resolve against the element's
 * data.
 */
using System;
using Xamarin.Forms;

namespace ZenroTra.Forms.Behaviors
{
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
             AssociatedObject = bindable;
                
            // An existing context is copied here because the change event is subscribed afterwards
            // and only fires on later changes.
            if (bindable.BindingContext != null)
                BindingContext = bindable.BindingContext;

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            // The handler is removed before AssociatedObject is cleared, since the override below
            // reads AssociatedObject.BindingContext.
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
