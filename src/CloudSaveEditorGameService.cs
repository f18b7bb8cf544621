/*
 * Describes Cloud Save to the editor's game-service framework with its name, key, flags and a
 * dashboard link built from the current project's cloud settings.
 */
using UnityEditor;
using Unity.Services.Core.Editor;
using Unity.Services.Core.Editor.Environments;

namespace Unity.Services.CloudSave.Settings
{
    internal class CloudSaveEditorGameService : IEditorGameService
    {
        public string Name => "Cloud Save";
        public IEditorGameServiceIdentifier Identifier => new CloudSaveIdentifier();
        public bool RequiresCoppaCompliance => false;
        public bool HasDashboard => true;
        public IEditorGameServiceEnabler Enabler => null;
        public string GetFormattedDashboardUrl()
        {
            // Fills the placeholders in order with the organization key, project id and active
            // environment id, all read when the method is called.
            return string.Format("https://dashboard.unity3d.com/organizations/{0}/projects/{1}/environments/{2}/cloud-save?ref=package-manager",
                CloudProjectSettings.organizationKey, CloudProjectSettings.projectId, EnvironmentsApi.Instance.ActiveEnvironmentId);
        }
    }
}
