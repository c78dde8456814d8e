/*
 * XAML markup extension that returns the resource string named by Key, optionally passed through
 * Format and then a case change chosen by XCase. Each instance subscribes to
 * Translator.CultureChanged in its constructor and records its target object and property in
 * ProvideValue, so a later culture change writes the new resource value straight into that
 * dependency property. The Translator.Culture setter sets the thread's UI culture and raises that
 * event, and the static constructor feeds CultureHelper's culture changes into that setter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using Infrastructure.resources;
using System.Windows.Controls;

namespace Infrastructure.MarkupExtensions
{
    [MarkupExtensionReturnType(typeof(string))]
    public class  LocalizeExtension : MarkupExtension
    {
        public string Format { get; set; }

        /// <summary>
        /// 0 = Nothing
        /// 1 = Upper
        /// 2 = Lower
        /// 3 = Title case
        /// </summary>
        public int XCase { get; set; }
        public string Key { get; set; }

        /// <summary>
        /// Set only in ProvideValue; until then it is null.
        /// </summary>
        WeakReference targetObject;
        DependencyProperty targetProperty;

        static LocalizeExtension()
        {
            // One handler for all extensions, so one culture change sets Translator.Culture once.
            CultureHelper.Instance.CultureChanged += (s, e) => Translator.Culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        }

        public LocalizeExtension(string key)
        {

            Key = key;
            // On a culture change the target gets the raw resource value, so Format and XCase are
            // not applied again. The target is held weakly: once it is gone, the handler removes itself.
            EventHandler cultureChanged = null;
            cultureChanged = (o, e) =>
                {
                    // Before ProvideValue runs, targetObject is null, so the handler neither
                    // writes nor unsubscribes and stays attached.
                    DependencyObject target = targetObject == null ? null : (DependencyObject)targetObject.Target;
                    if (target != null && targetProperty != null)
                    {
                        target.SetValue(targetProperty, Resources.ResourceManager.GetObject(key));
                    }
                    else if (targetObject != null)
                    {
                        // A delegate list is immutable, so removing this handler while the event
                        // is being raised does not disturb the handlers still to run.
                        Translator.CultureChanged -= cultureChanged;
                    }
                };
            Translator.CultureChanged += cultureChanged;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            IProvideValueTarget service = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));
            // For targets that aren't a dependency object or property these hold null, and the next
            // culture change removes the handler.
            targetObject = new WeakReference(service.TargetObject as DependencyObject);
            targetProperty = service.TargetProperty as DependencyProperty;

            // The key must name a string resource, or this cast fails.
            string text = (string)Resources.ResourceManager.GetObject(Key);

            // Format wraps the looked-up text as argument {0}; for example a Format of "{0}:"
            // turns "Name" into "Name:".
            if (!string.IsNullOrEmpty(Format))
                text = string.Format(Format, text);

            // Any XCase value other than 1, 2 or 3, including the default 0, leaves the text
            // unchanged.
            switch (XCase)
            {
                case 1:
                    text = text.ToUpper();
                    break;
                case 2:
                    text = text.ToLower();
                    break;
                case 3:
                    var cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
                    var textInfo = cultureInfo.TextInfo;
                    // Uses the formatting culture rather than the UI culture; ToTitleCase leaves
                    // words already in all capitals unchanged, so "member LIST" becomes "Member
                    // LIST".
                    text = textInfo.ToTitleCase(text);
                    break;
            }

            return text;
        }

        public static class Translator
        {
            static EventHandler cultureChanged;
            /// <summary>
            /// Custom accessors make add and remove lock-free: each reads the current delegate,
            /// builds the combined or reduced one, and swaps it in with CompareExchange, retrying
            /// whenever another thread changed the field in between.
            /// </summary>
            internal static event EventHandler CultureChanged
            {
                add
                {
                    EventHandler current;
                    EventHandler comparand = cultureChanged;
                    do
                    {
                        current = comparand;
                        EventHandler updated = (EventHandler)Delegate.Combine(current, value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref cultureChanged, updated, current);
                    }
                    while (comparand != current);
                }
                remove
                {
                    EventHandler current;
                    EventHandler comparand = cultureChanged;
                    do
                    {
                        current = comparand;
                        EventHandler updated = (EventHandler)Delegate.Remove(current, value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref cultureChanged, updated, current);
                    }
                    while (comparand != current);
                }
            }

            public static System.Globalization.CultureInfo Culture
            {
                get { return System.Threading.Thread.CurrentThread.CurrentUICulture; }
                set
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = value;

                    // Handlers run synchronously on the thread that set Culture, with a null
                    // sender.
                    if (cultureChanged != null)
                    {
                        cultureChanged(null, EventArgs.Empty);
                    }
                }
            }
        }
    }
}
