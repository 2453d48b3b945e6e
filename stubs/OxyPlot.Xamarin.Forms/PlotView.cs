// Stand-in for OxyPlot.Xamarin.Forms (not served): the PlotView control, a Xamarin.Forms View that
// holds an OxyPlot.Core PlotModel. It draws nothing itself; the Android stand-in prints the model.
namespace OxyPlot.Xamarin.Forms
{
    public class PlotView : global::Xamarin.Forms.View
    {
        public static readonly global::Xamarin.Forms.BindableProperty ModelProperty =
            global::Xamarin.Forms.BindableProperty.Create(nameof(Model), typeof(PlotModel), typeof(PlotView));

        public PlotModel Model
        {
            get { return (PlotModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }
    }
}
