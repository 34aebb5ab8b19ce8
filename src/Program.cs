/*
 * Starts the application as a single instance: it loads the settings, creates and runs the main
 * form, and routes a later launch's command line to the running form. The static getters give
 * other code the shared settings, the main form, the active editor and the message list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

internal static class Program
{
    private static EditorSettings settings;
    private static MainForm mainForm;

    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // Settings are loaded before the main form is created, so GetSettings already returns them
        // while that form is constructed.
        settings = new EditorSettings();
        mainForm = new MainForm();
        SingleInstanceApplication.RunSingleInstance(mainForm, new StartupNextInstanceEventHandler(OnNextInstance));
    }

    public static MainForm GetMainForm()
    {
        return mainForm;
    }

    public static EditorForm GetEditorForm()
    {
        // Returns the active MDI child cast to EditorForm; the result is null when no child is
        // active, and the cast throws if the active child is another form type.
        return (EditorForm)mainForm.ActiveMdiChild;
    }

    public static ListBox GetListBox()
    {
        return mainForm.GetMessageListBox();
    }

    public static EditorSettings GetSettings()
    {
        return settings;
    }

    /// <summary>
    /// Runs in the first instance when the application is launched again. The first open form is
    /// taken as the main form and receives the new launch's command-line arguments, then that
    /// window is brought to the front.
    /// </summary>
    public static void OnNextInstance(object sender, StartupNextInstanceEventArgs e)
    {
        ((MainForm)((SingleInstanceApplication)sender).OpenForms[0]).OpenCommandLineFiles(new List<string>(e.CommandLine).ToArray());
        e.BringToForeground = true;
    }

    public sealed class SingleInstanceApplication : WindowsFormsApplicationBase
    {
        private SingleInstanceApplication()
        {
            // Makes the base class detect an existing instance and route later launches to
            // StartupNextInstance.
            IsSingleInstance = true;
        }

        /// <summary>Runs the one instance with the main form; a later start hands its command line to onNextInstance.</summary>
        public static void RunSingleInstance(Form mainForm, StartupNextInstanceEventHandler onNextInstance)
        {
            SingleInstanceApplication application = new SingleInstanceApplication();
            application.MainForm = mainForm;
            application.StartupNextInstance += onNextInstance;
            // Run blocks until the main form closes.
            application.Run(Environment.GetCommandLineArgs());
        }
    }
}
