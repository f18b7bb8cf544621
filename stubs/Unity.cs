// Plain stand-in for the editor and its services core package, which can't run here. Its Project
// Settings window is the start.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEditor;
using UnityEngine.UIElements;
using Unity.Services.Core.Editor.Environments;

CloudProjectSettings.organizationKey = args[0];
CloudProjectSettings.projectId = args[1];
EnvironmentsApi.Instance.ActiveEnvironmentId = Guid.Parse(args[2]);
foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
    foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
        if (method.IsDefined(typeof(SettingsProviderAttribute)))
        {
            var root = new VisualElement();
            ((SettingsProvider)method.Invoke(null, null)).OnActivate("", root);
            Show(root);
        }

static void Show(VisualElement element)
{
    if (element is Label label) Console.WriteLine(label.text);
    if (element is Button button) { Console.WriteLine(button.text); button.clicked(); }
    element.children.ForEach(Show);
}

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// This stub only writes the URL to the console, unlike Unity, which opens it in the
        /// system's default browser.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine(url);
    }
}

namespace UnityEngine.UIElements
{
    public class VisualElement
    {
        public readonly List<VisualElement> children = new();
        public void Add(VisualElement child) => children.Add(child);
    }

    public class Label : VisualElement
    {
        public string text;
        public Label(string text) => this.text = text;
    }

    public class Button : VisualElement
    {
        public string text;
        public Action clicked;
        public Button(Action clickEvent) => clicked = clickEvent;
    }
}

namespace UnityEditor
{
    public class SettingsProviderAttribute : Attribute { }

    public class SettingsProvider
    {
        public virtual void OnActivate(string searchContext, VisualElement rootElement) { }
    }

    public static class CloudProjectSettings
    {
        /// <summary>
        /// These are plain writable fields in this stub, unlike Unity, where both are read-only
        /// properties taken from the project's linked cloud settings.
        /// </summary>
        public static string organizationKey, projectId;
    }
}

namespace Unity.Services.Core.Editor
{
    public interface IEditorGameService
    {
        bool HasDashboard { get; }
        string GetFormattedDashboardUrl();
    }

    public interface IEditorGameServiceIdentifier { }
    public interface IEditorGameServiceEnabler { }

    public abstract class EditorGameServiceSettingsProvider : SettingsProvider
    {
        protected abstract IEditorGameService EditorGameService { get; }
        protected abstract string Title { get; }
        protected abstract string Description { get; }
        protected abstract VisualElement GenerateServiceDetailUI();

        public override void OnActivate(string searchContext, VisualElement rootElement)
        {
            rootElement.Add(new Label(Title));
            rootElement.Add(new Label(Description));
            rootElement.Add(GenerateServiceDetailUI());
        }
    }
}

namespace Unity.Services.Core.Editor.Environments
{
    public class EnvironmentsApi
    {
        public static readonly EnvironmentsApi Instance = new();
        public Guid? ActiveEnvironmentId;
    }
}
