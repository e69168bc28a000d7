// Stand-in for the visual-programming host: the whole-number slider.
namespace CoreNodeModels.Input
{
    public class IntegerSlider : SliderBase<int>
    {
        public IntegerSlider() { Max = 100; Step = 1; }
    }
}
