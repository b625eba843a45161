/*
 * Declares conversions between enum values and strings for four kinds of ud types, each as an
 * overload pair. One overload takes the enum and returns a string, the other takes a string and
 * returns the enum, and the argument type picks which one runs. Four string-array properties and
 * NonStaticPublicMarker supply further strings.
 */
using Cydemex.TalroZa.PrideVan.Enums;
namespace Cydemex.TalroZa.PrideVan
{
    public interface IudCommon
    {
        string[] getSystemDefinedTypes
        {
            get;
        }
        string[] getFilterControlTypes
        {
            get;
        }
        string[] getFilterResultTypes
        {
            get;
        }
        string[] getFunctionTypes
        {
            get;
        }

        string getSystemDefinedType(EnumUdSystemDefinedTypes AType);
        EnumUdSystemDefinedTypes getSystemDefinedType(string AType);

        string getFilterResultType(EnumUdFilterResultTypes AType);
        EnumUdFilterResultTypes getFilterResultType(string AType);

        string getFunctionType(EnumValueType AType);
        EnumValueType getFunctionType(string AType);

        string getFilterProviderType(FilterProviderEnum AType);
        FilterProviderEnum getFilterProviderType(string AType);

        string NonStaticPublicMarker
        {
            get;
        }
    }
}
