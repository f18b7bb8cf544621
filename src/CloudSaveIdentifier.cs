/*
 * Supplies the fixed key that identifies Cloud Save among editor game services.
 */
using Unity.Services.Core.Editor;

namespace Unity.Services.CloudSave.Settings
{
    internal struct CloudSaveIdentifier : IEditorGameServiceIdentifier
    {
        public string GetKey()
        {
            return "cloud-save";
        }
    }
}
