/*
 * Declares an empty class with no members, so instances carry no data.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace RENVAREX.Entities.ACC
{
    public class TestEntity
    {
        
    }
}
