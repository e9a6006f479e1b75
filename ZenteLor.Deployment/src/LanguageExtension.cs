/*
 * Supplies XAML text that follows the active language. ProvideValue builds a one-way binding to a
 * private view model whose Translation property passes the caption and presentation option through
 * LanguageManager.Parse. That view model subscribes to LanguageManager.ActiveLanguageChanged and
 * raises a change notification for Translation, so bound text is read again after every language
 * switch.
 */
using System.Windows.Data;
using System.Windows.Markup;

namespace ZenteLor.Deployment
{
    [MarkupExtensionReturnTypeAttribute(typeof(string))]
    public class LanguageExtension : MarkupExtension
    {
        public LanguageExtension() {}

        /// <summary>
        /// Receives the caption when it is written as the positional argument of the extension in
        /// XAML.
        /// </summary>
        public LanguageExtension(string caption) : this()
        {
            Caption = caption;
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            var binding = new Binding("Translation")
            {
                Source = new TranslationEventManager(Caption, Option),
                Mode = BindingMode.OneWay
            };

            var target = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            // A Setter must hold the Binding object itself so the style can apply it to each
            // element later; resolving it here would target the Setter.
            if (target != null && target.TargetObject is System.Windows.Setter)
            {
                return binding;
            }
            return binding.ProvideValue(serviceProvider);
        }

        public string Caption { get; set; }

        public SentencePresentations Option { get; set; }

        private class TranslationEventManager : ViewModel
        {
            public TranslationEventManager(string caption, SentencePresentations option)
            {
                Option = option;
                Caption = caption;
                LanguageManager.ActiveLanguageChanged += LanguageManager_ActiveLanguageChanged;
            }

            public string Caption { get; private set; }

            public SentencePresentations Option { get; private set; }

            public string Translation
            {
                // Parses on every read, so the read that follows the change notification returns
                // text in the new language.
                get { return LanguageManager.Parse(Caption, Option); }
            }

            void LanguageManager_ActiveLanguageChanged(object sender, System.EventArgs args)
            {
                OnPropertyChanged("Translation");
            }
        }
    }
}
