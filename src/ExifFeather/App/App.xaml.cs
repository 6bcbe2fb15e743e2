/*
 * Starts the app: the constructor applies the saved language and logs, then swallows, unhandled
 * exceptions; OnLaunched takes the files to open from file activation, else from the command-line
 * arguments, then creates and shows the main window, whose closing closes the metadata windows and
 * shuts down services.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExifFeather.App.Services;
using ExifFeather.App.Views;
using Microsoft.Windows.AppLifecycle;
using Microsoft.UI.Xaml;

namespace ExifFeather.App;

public partial class App : Application
{
    public static MainWindow MainWindow { get; private set; } = null!;

    /// <summary>Fichiers passés au lancement (clic droit, drag-and-drop sur l'icône…).</summary>
    public static IReadOnlyList<string> LaunchFiles { get; set; } = Array.Empty<string>();

    public App()
    {
        // Runs before InitializeComponent, so the language is set before any XAML loads.
        ExifFeather.Core.Localization.L.Init(AppServices.Settings.Language);
        InitializeComponent();
        UnhandledException += (_, e) =>
        {
            AppServices.Log("Exception non gérée : " + e.Exception);
            // Setting Handled keeps the app running after the exception is logged.
            e.Handled = true;
        };
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        try
        {
            var activation = AppInstance.GetCurrent().GetActivatedEventArgs();
            if (activation.Kind == ExtendedActivationKind.File
                && activation.Data is Windows.ApplicationModel.Activation.IFileActivatedEventArgs file)
            {
                LaunchFiles = file.Files.Select(f => f.Path)
                    .Where(p => !string.IsNullOrEmpty(p)).ToList();
            }
        }
        catch (Exception ex)
        {
            // Lancement non package (dev) : on retombe sur la ligne de commande.
            AppServices.Log("Activation : " + ex.Message);
        }

        // Skip(1) drops the executable path; File.Exists keeps only existing files, so switches
        // and missing paths are ignored.
        if (LaunchFiles.Count == 0)
            LaunchFiles = Environment.GetCommandLineArgs().Skip(1).Where(File.Exists).ToList();

        MainWindow = new MainWindow();
        // Fermer la fenêtre principale ferme aussi les cartes de métadonnées,
        // sinon l'application resterait ouverte.
        MainWindow.Closed += (_, _) =>
        {
            MetadataWindow.CloseAll();
            AppServices.Shutdown();
        };
        // The window is shown only after Closed is hooked.
        MainWindow.ShowFitted();
    }
}
