// SensorReadingViewModel imports Velvivik.Protocol.Events, which holds no type; a namespace without types does not
// reach other assemblies, so it is declared here, beside its only user.
namespace Velvivik.Protocol.Events
{
}
