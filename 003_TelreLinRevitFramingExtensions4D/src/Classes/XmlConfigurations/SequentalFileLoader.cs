/*
 * Supplies, through the IProvider interface, the FrameConfigurationInfo objects deserialized from
 * files at a path fixed at construction, each paired with its file information.
 */
using System.Collections.Generic;
using TelreLin.Common.ValueProviders.Interfaces;
using TelreLin.Repository.Common;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace TelreLin.Revit.FramingExtensions4D.Classes.XmlConfigurations
{
    public class SequentalFileLoader : IProvider<List<DeserializedObjectFromFile<FrameConfigurationInfo>>>
    {
        private readonly string _path;
        public SequentalFileLoader(string path)
        {
            _path = path;
        }

        public List<DeserializedObjectFromFile<FrameConfigurationInfo>> Provide()
        {
            // Nothing is kept between calls: each call builds a fresh SerializedTypeProvider over
            // the stored path.
            return new SerializedTypeProvider(_path).GetObjectsAndFileInfoFromPath<FrameConfigurationInfo>(false);
        }
    }
}
