/*
 * Lets the user edit one WJValue either by typing into a numeric text field or by scrolling a
 * wheel-like scroll view, whose vertical range of 0 to 7000 maps onto the value's
 * minimum-to-maximum range on a log scale. Both inputs clamp to those limits, format with
 * ValueStringForMetricUnit and store through SetValueWithString, so the value keeps its precision.
 * Each handler detaches the other control's event while it updates that control, so a scroll does
 * not retype the text and a typed value does not re-trigger the scroll handler. Only the
 * constructor taking a value sets the field that OnAppearing reads and attaches the two handlers.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;

using RenteRia.Models;
using RenteRia.Localization;

namespace RenteRia.Views
{
    public partial class EditValuePage : ContentPage
    {
        /// <summary>
        /// The value being edited, read for its limits, unit and precision by every conversion and
        /// written by both input handlers.
        /// </summary>
        private WJValue valueForEditing;
        public EditValuePage()
        {
            InitializeComponent();
            UpdateColors();

            ScrollSelection.VerticalScrollBarVisibility = ScrollBarVisibility.Always;

            ValueTextField.Keyboard = Keyboard.Numeric;
        }
        /// <summary>
        /// Chains to the parameterless constructor so the XAML controls exist first; the handlers
        /// are attached only at the end, so setting the initial text does not fire
        /// ValueTextField_TextChanged.
        /// </summary>
        public EditValuePage(ref WJValue valueForEditing) : this()
        {
            this.valueForEditing = valueForEditing;

            ValueTextField.Text = valueForEditing.EditValueString();

            // The description text doubles as the localization key and is shown unchanged when no
            // translation is found.
            DescriptionLabel.Text = LocalizationManager.Instance.GetStringOrDefault(valueForEditing.descriptionText, valueForEditing.descriptionText);
            var unitString = WJValue.UnitStringForMetricUnit(valueForEditing.unit);
            // An empty unit string leaves the label blank instead of showing "[]".
            if (unitString.Length > 0)
            {
                UnitLabel.Text = String.Format("[{0}]", unitString);
            } else {
                UnitLabel.Text = "";
            }

            ValueTextField.TextChanged += ValueTextField_TextChanged;
            ScrollSelection.Scrolled += ScrollSelection_Scrolled;
        }

        private void UpdateColors()
        {
            DescriptionLabel.TextColor = (Color)Application.Current.Resources["ColorPrimary"];
            UnitLabel.TextColor = (Color)Application.Current.Resources["ColorPrimary"];

            ValueTextField.TextColor = (Color)Application.Current.Resources["ColorPrimary"];

            ImageArrows.Source = ImageSource.FromFile("WJ_Wheel_Arrows");
            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG.png");
        }

        /// <summary>
        /// Moves the wheel to the stored value without the Scrolled handler attached, so this
        /// programmatic scroll does not rewrite the text or the value.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            ScrollSelection.Scrolled -= ScrollSelection_Scrolled;

            await ScrollSelection.ScrollToAsync(0, scrollPositionForValue(valueForEditing.valueMetric), false);

            ScrollSelection.Scrolled += ScrollSelection_Scrolled;
        }

        private float valueForScrollPosition(float position)
        {
            // The scroll range 0 to 7000 maps onto the value range on a log scale, so the low end
            // gets more travel. With minimum 0 and maximum 999, logOfMax is 3, and position 3500
            // gives 10^1.5 - 1 ≈ 30.6, rounded to the value's precision: 31 at precision 0.
            var positionPer = position / 7000;

            var logOfMax = (Single)Math.Log10(valueForEditing.maximum - valueForEditing.minimum + 1);

            var val = valueForEditing.minimum + Math.Pow(10, logOfMax * positionPer) - 1;
            return (float)(Math.Round(val, valueForEditing.precision));
        }
        /// <summary>
        /// Inverse of valueForScrollPosition: with minimum 0 and maximum 999, value 30.6 gives
        /// log10(31.6) / 3 ≈ 0.5, so position 3500; the minimum gives 0 and the maximum gives 7000.
        /// </summary>
        private float scrollPositionForValue(float value)
        {
            var logOfMax = (Single)Math.Log10(valueForEditing.maximum - valueForEditing.minimum + 1);

            var val = ((float)Math.Log10(value - valueForEditing.minimum + 1)) / logOfMax;

            var position = val * 7000;

            return position;
        }

        /// <summary>
        /// Turns a scroll offset into a clamped value, shows it in the text field and stores it;
        /// the text turns red when SetValueWithString rejects the string.
        /// </summary>
        void ScrollSelection_Scrolled(object sender, ScrolledEventArgs e)
        {            
            var value = valueForScrollPosition((float)e.ScrollY);
            if (value < valueForEditing.minimum) {
                value = valueForEditing.minimum;
            }
            if (value > valueForEditing.maximum) {
                value = valueForEditing.maximum;
            }

            var valueString = WJValue.ValueStringForMetricUnit(valueForEditing.unit, value, valueForEditing.precision);

            // TextChanged is detached so this assignment does not scroll the wheel again from
            // inside the scroll handler.
            ValueTextField.TextChanged -= ValueTextField_TextChanged;
            ValueTextField.Text = valueString;
            ValueTextField.TextChanged += ValueTextField_TextChanged;

            if (!valueForEditing.SetValueWithString(valueString)) {
                ValueTextField.TextColor = Color.Red;
            }
            else {
                ValueTextField.TextColor = (Color)Application.Current.Resources["PrimaryOrangeTELVIDEX"];
            }

            // The wheel image turns with the offset: the full 7000 gives 500π ≈ 1571, and 3500
            // gives about 785.
            var rotation = (float)(e.ScrollY / 7000.0 * Math.PI * 500);
            ImageWheel.Rotation = rotation;
        }

        /// <summary>
        /// Text that does not parse as a float is ignored, leaving the value and the wheel as they
        /// were; a parsed number is clamped and stored, but the field keeps the typed text.
        /// </summary>
        async void ValueTextField_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(e.NewTextValue))
            {
                // The field stays empty for typing; the value and the wheel go to the minimum.
                e = new TextChangedEventArgs(e.OldTextValue, WJValue.ValueStringForMetricUnit(valueForEditing.unit, valueForEditing.minimum, valueForEditing.precision));
            }

            float val;
            if (!float.TryParse(e.NewTextValue, out val))
            {
                return;
            }
            // The text is in the shown unit; the limits and ValueStringForMetricUnit are metric.
            val = WJValue.MetricValueForShownValue(valueForEditing.unit, val);
            if (val < valueForEditing.minimum)
            {
                val = valueForEditing.minimum;
            }
            if (val > valueForEditing.maximum)
            {
                val = valueForEditing.maximum;
            }

            var valueString = WJValue.ValueStringForMetricUnit(valueForEditing.unit, val, valueForEditing.precision);

            // Storing the formatted string rounds the value to its precision, as the scroll
            // handler does.
            valueForEditing.SetValueWithString(valueString);
            ScrollSelection.Scrolled -= ScrollSelection_Scrolled;
            await ScrollSelection.ScrollToAsync(0, scrollPositionForValue(valueForEditing.valueMetric), false);
            ScrollSelection.Scrolled += ScrollSelection_Scrolled;

            // Reads ScrollY after the scroll has finished so the wheel angle matches the new
            // position.
            var rotation = (float)(ScrollSelection.ScrollY / 7000.0 * Math.PI * 500);
            ImageWheel.Rotation = rotation;
        }
    }
}
