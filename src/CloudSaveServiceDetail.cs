using UnityEditor;
using UnityEngine;
using UnityEngine.UIElements;
using Unity.Services.Core.Editor;
using Unity.Services.Core.Editor.Environments;

namespace Unity.Services.CloudSave.Settings
{
    internal class CloudSaveServiceDetail : VisualElement
    {
        public CloudSaveServiceDetail(IEditorGameService service)
        {
            if (service.HasDashboard)
            {
                Add(new Button(() => Application.OpenURL(string.Format(service.GetFormattedDashboardUrl(),
                    CloudProjectSettings.organizationKey, CloudProjectSettings.projectId,
                    EnvironmentsApi.Instance.ActiveEnvironmentId))) { text = "Go to Dashboard" });
            }
        }
    }
}
