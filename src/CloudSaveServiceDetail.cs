/*
 * Builds a service-detail panel holding a single "Go to Dashboard" button that opens the service's
 * formatted dashboard URL, shown only when the service reports a dashboard.
 */
using UnityEngine;
using UnityEngine.UIElements;
using Unity.Services.Core.Editor;

namespace Unity.Services.CloudSave.Settings
{
    internal class CloudSaveServiceDetail : VisualElement
    {
        public CloudSaveServiceDetail(IEditorGameService service)
        {
            if (service.HasDashboard)
            {
                Add(new Button(() => Application.OpenURL(service.GetFormattedDashboardUrl())) { text = "Go to Dashboard" });
            }
        }
    }
}
