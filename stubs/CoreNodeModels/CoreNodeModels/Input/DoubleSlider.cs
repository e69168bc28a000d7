// Stand-in for the visual-programming host: the number slider.
namespace CoreNodeModels.Input
{
    public class DoubleSlider : SliderBase<double>
    {
        public DoubleSlider() { Max = 100; Step = 0.1; }
    }
}
