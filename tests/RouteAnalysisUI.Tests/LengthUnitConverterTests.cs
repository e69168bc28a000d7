using System;
using System.Globalization;
using System.Windows.Data;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using RouteAnalysisUI.Settings;
using Xunit;

namespace RouteAnalysisUI.Tests
{
    /// <summary>Skipped where no PresentationFramework (home of IValueConverter) loads: neither WPF nor the Mono shell copied next to the tests.</summary>
    public sealed class WpfFactAttribute : FactAttribute
    {
        public WpfFactAttribute()
        {
            if (Type.GetType("System.Windows.Data.IValueConverter, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                Skip = "PresentationFramework (WPF) is not available on this runtime.";
        }
    }

    // RouteAnalysisSettingsBinding keeps the edited document in a static field: tests that construct a
    // binding share one collection so they do not run in parallel and overwrite each other's document.
    [Collection("Settings document")]
    public class LengthUnitConverterTests
    {
        [WpfFact]
        public void Converter_round_trips_a_length_in_the_document_units_and_accepts_any_sign()
        {
            Document doc = new Application(null).CreateDocument("plan.rvt");
            using (Transaction t = new Transaction(doc, "units"))
            {
                t.Start();
                doc.SetUnits(new Units(UnitSystem.Metric));
                t.Commit();
            }
            new RouteAnalysisSettingsBinding(doc);
            IValueConverter converter = (IValueConverter)Activator.CreateInstance(
                typeof(RouteAnalysisSettingsBinding).Assembly.GetType("RouteAnalysisUI.Settings.LengthUnitConverter"), true);

            string text = (string)converter.Convert(1000 / 304.8, typeof(string), null, CultureInfo.InvariantCulture);
            Assert.Equal("1000", text);
            Assert.Equal(1000 / 304.8, (double)converter.ConvertBack(text, typeof(double), null, CultureInfo.InvariantCulture), 9);
            Assert.Equal(-500 / 304.8, (double)converter.ConvertBack("-500", typeof(double), null, CultureInfo.InvariantCulture), 9);
            Assert.ThrowsAny<Exception>(() => converter.ConvertBack("abc", typeof(double), null, CultureInfo.InvariantCulture));
        }
    }
}
