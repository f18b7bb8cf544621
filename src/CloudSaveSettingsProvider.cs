/*
 * Adds a Cloud Save page to the editor's Project Settings, with a title, a description and a
 * detail panel built around the service description.
 */
using UnityEditor;
using UnityEngine;
using UnityEngine.UIElements;
using Unity.Services.Core.Editor;

namespace Unity.Services.CloudSave.Settings
{
    internal class CloudSaveSettingsProvider : EditorGameServiceSettingsProvider
    {
        /// <summary>
        /// The attribute lets the editor find this factory method and add the page to its settings
        /// window.
        /// </summary>
        [SettingsProvider]
        public static SettingsProvider CreateSettingsProvider() => new CloudSaveSettingsProvider();
        /// <summary>
        /// Each read of this property builds a fresh service object.
        /// </summary>
        protected override IEditorGameService EditorGameService => new CloudSaveEditorGameService();

        protected override string Title => "Cloud Save";
        protected override string Description => "Securely store player progress and player data";

        protected override VisualElement GenerateServiceDetailUI()
        {
            return new CloudSaveServiceDetail(EditorGameService);
        }

        public override void OnActivate(string searchContext, VisualElement rootElement)
        {
            base.OnActivate(searchContext, rootElement);
        }
    }
}
