/*
 * Defines five stack values: dev, qa, stg, prod and local.
 */
using Autodesk.Revit.DB;
using CEFRevitUtils;
using Newtonsoft.Json;

namespace ModelBrowser
{
    public enum C4RStackType
    {
        dev,
        qa,
        stg,
        prod,
        local
    }
}
