/*
 * Builds placeholder parameter entries shown beside real parameters: a by-configuration choice, a
 * create-new-shared-parameter choice in two model types, and a read-only integer sort mark number.
 * Each one uses a fixed GUID string as its Uid, and the extension methods test a Uid against these
 * strings by exact, case-sensitive comparison.
 */
using TelreLin.BimCore.Enums;
using TelreLin.BimCore.Models.Parameters;
using TelreLin.ElementExtentions;
using TelreLin.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    
    /// <summary>
    /// These three strings are static but not readonly, so reassigning one changes what both the
    /// factories and the Is checks use.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
    
    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }


    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }
    
    /// <summary>
    /// Same caption and Uid as the ParamInfo version above, but as a ParameterInfo marked Virtual
    /// with StorageType.None.
    /// </summary>
    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
        {
            Virtual = true,
            Uid = CreateSharedParamGuid
        };
    }
    
    /// <summary>
    /// A read-only integer from the Additional source; nothing here computes its value.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Additional,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true
        };
    }

    /// <summary>
    /// A lowercase spelling of the same GUID, or a null uid, returns false.
    /// </summary>
    public static bool IsByConfigParam(this string uid)
    {
        return uid == ByConfigParamGuid;
    }

    public static bool IsCreateSharedParamGuid(this string uid)
    {
        return uid == CreateSharedParamGuid;
    }

    public static bool IsCalculatedSortMarkParamGuid(this string uid)
    {
        return uid == CalculatedSortMarkParamGuid;
    }
}
