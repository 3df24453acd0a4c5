/*
 * Each Click handler below is attached to its button by the designer's Button property setters. It
 * checks that a program's install folder and the fixed executable inside it exist, then starts it
 * with Interaction.Shell in a minimized, focused window, or shows a modal error box.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CP
{
    public partial class Form1
    {
        /// <summary>
        /// InitializeComponent assigns the buttons through their properties, whose setters attach
        /// these Click handlers, so no click reaches a handler before it runs.
        /// </summary>
        public Form1() => InitializeComponent();

        private void Button1_Click(object sender, EventArgs e)
        {
            // My.MyProject.Computer is created lazily, one instance per thread, by
            // ThreadSafeObjectProvider on first access.
            if (My.MyProject.Computer.FileSystem.DirectoryExists(@"C:\Program Files (x86)\Steam") && My.MyProject.Computer.FileSystem.FileExists(@"C:\Program Files (x86)\Steam\Steam.exe"))
                Interaction.Shell(@"C:\Program Files (x86)\Steam\Steam.exe", AppWinStyle.MinimizedFocus);
            else
            {
                MessageBox.Show("Error: Program Steam does not exist!", "CP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            if (My.MyProject.Computer.FileSystem.DirectoryExists(@"C:\Program Files (x86)\Google\Chrome\Application") && My.MyProject.Computer.FileSystem.FileExists(@"C:\Program Files (x86)\Google\Chrome\Application\chrome.exe"))
                Interaction.Shell(@"C:\Program Files (x86)\Google\Chrome\Application\chrome.exe", AppWinStyle.MinimizedFocus);
            else
            {
                MessageBox.Show("Error: Program Chrome does not exist!", "CP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            if (My.MyProject.Computer.FileSystem.DirectoryExists(@"C:\Program Files (x86)\Overwatch") && My.MyProject.Computer.FileSystem.FileExists(@"C:\Program Files (x86)\Overwatch\Overwatch.exe"))
                Interaction.Shell(@"C:\Program Files (x86)\Overwatch\Overwatch.exe", AppWinStyle.MinimizedFocus);
            else
            {
                MessageBox.Show("Error: Program Overwatch does not exist!", "CP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // This path sits under Program Files, while the other fixed paths use Program Files
            // (x86).
            if (My.MyProject.Computer.FileSystem.DirectoryExists(@"C:\Program Files\paint.net") && My.MyProject.Computer.FileSystem.FileExists(@"C:\Program Files\paint.net\PaintDotNet.exe"))
                Interaction.Shell(@"C:\Program Files\paint.net\PaintDotNet.exe", AppWinStyle.MinimizedFocus);
            else
            {
                MessageBox.Show("Error: Program Paint.Net does not exist!", "CP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            if (My.MyProject.Computer.FileSystem.DirectoryExists(@"C:\Program Files (x86)\Notepad++") && My.MyProject.Computer.FileSystem.FileExists(@"C:\Program Files (x86)\Notepad++\notepad++.exe"))
                Interaction.Shell(@"C:\Program Files (x86)\Notepad++\notepad++.exe", AppWinStyle.MinimizedFocus);
            else
            {
                MessageBox.Show("Error: Program Notepad++ does not exist!", "CP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // ApplicationData is the current user's roaming folder, so the checked path differs
            // per signed-in user; Path.Combine supplies the separator.
            string spotifyFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Spotify");
            // The executable path is built from the same spotifyFolder value that was checked, so
            // the check and the launch always agree on the folder.
            if (My.MyProject.Computer.FileSystem.DirectoryExists(spotifyFolder) && My.MyProject.Computer.FileSystem.FileExists(System.IO.Path.Combine(spotifyFolder, "Spotify.exe")))
                Interaction.Shell(System.IO.Path.Combine(spotifyFolder, "Spotify.exe"), AppWinStyle.MinimizedFocus);
            else
            {
                MessageBox.Show("Error: Program Spotify does not exist!", "CP Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
