/*
 * Compiles a macro's using lines and source into an in-memory C# library with the CodeDom
 * provider, and can then create and run its script type. Compiler output, errors and caught
 * exceptions are passed to OnLogMessage listeners. The compile result is kept in _cr, and
 * ExecuteAssembly reads it, so CompileScript has to run first. MacroItem holds the source, usings,
 * references and start flags and is saved to and loaded from XML. Exceptions during compile, run,
 * load and save are caught and logged, not rethrown.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;


namespace VeldaLin.Database.Macros
{
	/// <summary>
	/// Turns a MacroItem into a loaded assembly and runs it synchronously, raising status events
	/// before and after the run.
	/// </summary>
	[Serializable]
	[System.Reflection.Obfuscation(Feature="renaming,string encryption",Exclude=true)]
	public class MacroCompiler
	{
        public delegate void dOnLogMessage(object sender, MacroLoggingEventArgs e);
		/// <summary>
		/// Receives each compiler output line, each compiler diagnostic as "number: text", and the
		/// full text of caught exceptions.
		/// </summary>
		public event dOnLogMessage OnLogMessage;
		
		public delegate void dOnMacroStarted(object sender, MacroStatusEventArgs e);
		public event dOnMacroStarted OnMacroStarted;
		
		public delegate void dOnMacroStopped(object sender, MacroStatusEventArgs e);
		public event dOnMacroStopped OnMacroStopped;

		/// <summary>
		/// Result of the most recent CompileScript call; ExecuteAssembly creates the script
		/// instance from its CompiledAssembly.
		/// </summary>
		private CompilerResults _cr;
		/// <summary>
		/// Refers to the script object only while Execute is running; it is set back to null once
		/// Execute returns.
		/// </summary>
		private Macro _macroClass = null;
		
		public void ExecuteAssembly()
		{
			try {
				// The compiled source must declare a type named exactly VeldaLin.Script that
				// derives from or implements Macro. Any other name gives null and ends in the
				// warning branch.
				object tmpMacro = _cr.CompiledAssembly.CreateInstance("VeldaLin.Script");
				// The pattern test is also false for null, so a missing VeldaLin.Script type goes
				// to the message box branch.
				if (tmpMacro is Macro) {
					_macroClass = (Macro)tmpMacro;
					
					if (_macroClass != null)
					{
						_macroClass.MacroFinished += new EventHandler(_macroClass_MacroFinished);
						_macroClass.MacroStarted += new EventHandler(_macroClass_MacroStarted);
						
						// These handlers are only called when a listener is attached.
						OnMacroStarted?.Invoke(this,new MacroStatusEventArgs());
                        // Execute blocks until the macro returns. If it throws, control jumps to
                        // the catch, OnMacroStopped is not raised and _macroClass keeps its
                        // reference.
                        _macroClass.Execute();
						_macroClass = null;
						OnMacroStopped?.Invoke(this,new MacroStatusEventArgs());
					}
				}
                else
                {
                    VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show("Es wurde versucht, eine nicht dem Interface entsprechende Makro-Datei zu laden",
                        "Hinweis - Ungültiges Makro",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                        );
                }
			}
			catch (Exception ex) {
				// Failures are logged through the central manager first, then forwarded to any log
				// listener.
				Singleton.Manager.LogError("MacroCompiler","ExecuteAssembly",ex);
				// The log message is only sent when a listener is attached.
				OnLogMessage?.Invoke(this,new MacroLoggingEventArgs(ex.ToString()));
            }
		}
		
		void _macroClass_MacroStarted(object sender, EventArgs e)
		{
		}
		
		void _macroClass_MacroFinished(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Compiles sourceMacro and, when runAfterCompilation is true, runs it straight away. The
		/// run does not depend on the error count, so a failed build still reaches ExecuteAssembly,
		/// whose own catch handles the result.
		/// </summary>
		public void CompileScript(MacroItem sourceMacro,bool runAfterCompilation)
		{
			
			try {
				using (CodeDomProvider codeProvider = CodeDomProvider.CreateProvider("CSharp"))
				{
					CompilerParameters parms = new CompilerParameters();
					
					// Each entry is passed to the compiler unchanged: bare names such as
					// System.dll or full paths under the startup folder.
					foreach (string s in sourceMacro.ReferencedAssembyls) {
						parms.ReferencedAssemblies.Add(s);
					}
					
					parms.WarningLevel = 3;
					// Together with GenerateExecutable = false, this produces a DLL, and
					// GenerateInMemory loads it so that CompiledAssembly can be used without a
					// file on disk.
					parms.CompilerOptions = "/target:library /optimize";
					parms.GenerateInMemory = true;
					parms.GenerateExecutable = false;

#pragma warning disable 612					
					// Temporary compiler files go to the startup folder; keepFiles false lets the
					// collection delete them.
					var tempDirectory = new TempFileCollection(Application.StartupPath,false);
#pragma warning restore 612
					
					_cr = new CompilerResults(tempDirectory);
					
					// Builds the compiler input as one using line per entry followed by the
					// source. For example, Usings ["using System;"] and Source "namespace VeldaLin
					// {…}" give "using System;" + NewLine + "namespace VeldaLin {…}". Entries must
					// therefore be complete directives, which AddUsings produces.
					var users = new System.Text.StringBuilder();
					foreach (string s in sourceMacro.Usings) {
						users.Append(s);
						users.Append(Environment.NewLine);
					}
					users.Append(sourceMacro.Source);
					_cr = codeProvider.CompileAssemblyFromSource(parms, users.ToString());

					// Raw compiler output lines are reported first, then the structured
					// diagnostics.
					var Sw = _cr.Output;
					
					foreach (string s in Sw) {
						if (OnLogMessage != null)
						{
                            OnLogMessage(this, new MacroLoggingEventArgs(s));
                        }
					}
					// The Errors collection also holds warnings, so those are logged in the same
					// "number: text" form.
					if (_cr.Errors.Count > 0)
					{
						foreach (CompilerError ce in _cr.Errors)
						{
							if (OnLogMessage != null)
							{
                                OnLogMessage(this, new MacroLoggingEventArgs(ce.ErrorNumber +  ": " + ce.ErrorText));
							}
						}
					}

					if (runAfterCompilation) {
						ExecuteAssembly();
					}
				}
			}
			catch(Exception ex) {
				// Shows the error to the user, then passes the exception text to log listeners.
				VeldaLin.BaseLib.ErrorHandling.ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Erstellen des Makros", false, "&OK", "");

				if (OnLogMessage != null)
				{
                    OnLogMessage(this, new MacroLoggingEventArgs(ex.ToString()));
				}
			}
		}
	}
	

    /// <summary>
    /// Carries no data; it only signals that a macro run starts or ends.
    /// </summary>
    public class MacroStatusEventArgs : System.EventArgs
    {
        public MacroStatusEventArgs()
        {
        }
    }
	/// <summary>
	/// Persisted with XmlSerializer, so every public read/write property ends up in the XML,
	/// including Filename, and the parameterless constructor is required.
	/// </summary>
	[Serializable]
	[System.Reflection.Obfuscation(Feature="renaming,string encryption",Exclude=true)]
	public class MacroItem
	{
		/// <summary>
		/// Dateiname des Makros
		/// </summary>
		public string Filename{get;set;}
		
		/// <summary>
		/// Name des Makros
		/// </summary>
		public string MakroName{get;set;}
		
		/// <summary>
		/// Autor des Makros
		/// </summary>
		public string MakroAutor{get;set;}
		
		/// <summary>
		/// Startet automatisch beim Programmstart
		/// </summary>
		public bool StartOnVeldaLinStart{get;set;}
		
		/// <summary>
		/// Startet automatisch bei Programmende
		/// </summary>
		public bool StartOnVeldaLinExit{get;set;}
		
		/// <summary>
		/// Referenzen der Datei
		/// </summary>
		private System.Collections.Generic.List<string> _referencedAssemblys = new System.Collections.Generic.List<string>();

		/// <summary>
		/// The setter exists so that LoadMacro can replace the whole list with the deserialized
		/// one.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		public System.Collections.Generic.List<string> ReferencedAssembyls {
			get{return _referencedAssemblys;}
			set{_referencedAssemblys = value;}
		}
		
		/// <summary>
		/// Verwendete Bibliotheken
		/// </summary>
		private System.Collections.Generic.List<string> _usings= new System.Collections.Generic.List<string>();

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public System.Collections.Generic.List<string> Usings
        {
            get => _usings;

            set => _usings = value;
        }
        /// <summary>
        /// Quelltext des Makros
        /// </summary>
        string _source = "";

        public string Source
        {
            get => _source;

            set => _source = value;
        }

        /// <summary>
        /// Leaves both lists empty and Source as ""; used by XmlSerializer.
        /// </summary>
        public MacroItem()
		{
		}
		
		/// <summary>
		/// Seeds the default references. Framework assemblies are given by name, and the
		/// application's own assemblies by full path in the startup folder, so the compiled macro
		/// can use the host program's types.
		/// </summary>
		public MacroItem(string userSource)
		{
			Source = userSource;
			/* Standard-Referenzen */
			ReferencedAssembyls.Add("System.dll");
			ReferencedAssembyls.Add("System.dll");
			ReferencedAssembyls.Add("System.Data.dll");
			ReferencedAssembyls.Add("System.Xml.dll");
			ReferencedAssembyls.Add("mscorlib.dll");
			ReferencedAssembyls.Add("System.Windows.Forms.dll");
			ReferencedAssembyls.Add("System.Drawing.dll");
			ReferencedAssembyls.Add("System.Web.Services.dll");
			ReferencedAssembyls.Add(Application.StartupPath + @"\VeldaLin.BaseLib.dll");
			ReferencedAssembyls.Add(Application.StartupPath + @"\VeldaLin.exe");
			ReferencedAssembyls.Add(Application.StartupPath + @"\VeldaLin.Data.XPO.dll");
			ReferencedAssembyls.Add(Application.StartupPath + @"\DevExpress.Xpo.v17.2.dll");
			ReferencedAssembyls.Add(Application.StartupPath + @"\DevExpress.Data.v17.2.dll");
            ReferencedAssembyls.Add(Application.StartupPath + @"\DataBackup.exe");
		}
		

		
		/// <summary>
		/// Overwrites this instance with the file's contents. If the file is missing, nothing
		/// changes. On a read error the exception is logged, and fields assigned before the failure
		/// stay changed.
		/// </summary>
		public void LoadMacro(string FileName)
		{
			FileStream fStream = null;
			try
			{
                // Read in the method xml data file
                XmlSerializer serializer = new XmlSerializer(typeof(MacroItem));
                if (File.Exists(FileName))
				{
					FileInfo fi = new FileInfo(FileName);
					using(fStream =  fi.OpenRead())
					{
						// The lists are taken over by reference from the deserialized object.
						// Filename is then set to the path that was actually read, not to the
						// value stored in the XML.
						MacroItem s = (MacroItem)(serializer.Deserialize(fStream));
						ReferencedAssembyls = s.ReferencedAssembyls;
						Usings = s.Usings;
						Source = s.Source;
						MakroAutor = s.MakroAutor;
						MakroName = s.MakroName;
						StartOnVeldaLinStart = s.StartOnVeldaLinStart;
						StartOnVeldaLinExit = s.StartOnVeldaLinExit;
					}
					/* Kann man später Speichern... */
					
					Filename = FileName;
				}
			}
			catch (Exception ex) {
				Singleton.Manager.LogError("MacroItem","LoadMacro",ex);
			}
		}

		public override string ToString()
		{
			// List controls display this value; it is null for an item that was never given a
			// name.
			return MakroName;
		}
		/// <summary>
		/// Fügt einen Namespace zu den Includes hinzu
		/// </summary>
		/// <param name="NameSpaceToUse">Namespace</param>
		public void AddUsings(string NameSpaceToUse)
		{
			// Wraps the namespace into a directive: "System.Text" becomes "using System.Text;".
			// Duplicates are not checked.
			Usings.Add("using " + NameSpaceToUse + ";");
		}
		
		/// <summary>
		/// Speichert das Makro an der angegebenen Stelle im Dateisystem
		/// </summary>
		public void SaveMacro()
		{
			// Uses the path from the last load or save; a null Filename makes the write throw, and
			// the error is logged.
			SaveMacro(Filename);
		}
		/// <summary>
		/// Speichert das Makro
		/// </summary>
		/// <param name="FileName">Dateiname</param>
		public void SaveMacro(string FileName)
		{
			// Write out the complete method store xml file
			try{
				XmlSerializer serializer = new XmlSerializer(typeof(MacroItem));
				// Passing false overwrites an existing file. Filename is updated only after the
				// write succeeds.
				using (StreamWriter swriter = new StreamWriter(FileName, false)) {
					{
						serializer.Serialize(swriter, this);
					}
				}
				Filename = FileName;
			}
			catch (Exception ex) {
                Singleton.Manager.LogError("MacroItem", "SaveMacro", ex);
			}
		}
	}
}
