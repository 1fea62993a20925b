/*
 * Adapts the WiX Command object to IBootstrapperCommand. Each property reads through to the
 * wrapped command on every access and keeps no copies.
 */
using System;
using Lorsanix.Bootstrapper.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper
{
    class UxCommand : IBootstrapperCommand
    {
        Command command;
        public UxCommand(Command command) 
        {
            this.command = command;
        }

        public LaunchAction Action
        {
            get { return this.command.Action; }
        }

        public string[] CommandLineArguments
        {
            // GetCommandLineArgs runs on every read, so each caller such as IsExtractionOnly or
            // ShowHelp fetches the arguments anew; cache the array locally when scanning it more
            // than once.
            get { return this.command.GetCommandLineArgs(); }
        }

        public Display Display
        {
            get { return this.command.Display; }
        }

        public RelationType Relation
        {
            get { return this.command.Relation; }
        }
        public Restart Restart
        {
            get { return this.command.Restart; }
        }
        public ResumeType Resume
        {
            get { return this.command.Resume; }
        }
        public IntPtr SplashScreen
        {
            get { return this.command.SplashScreen; }
        }
    }
}
