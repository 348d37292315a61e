/*
 * Merges many person pairs listed in a CSV file, in steps chosen by the HiddenMode request field.
 * With no mode, the page shows a file picker and a Validate link. Validate reads the file, checks
 * every pair through ValidatePerson and, if none fail, redirects to Validated, which shows a Merge
 * link. Save reads the file again, validates all pairs and then merges each one through
 * MergePerson.MergePeople with the Latest merge type. The file name moves between steps in the
 * inputFile request field, and the hiddenMode, fileName and url fields carry state from
 * BuildContents into the screen builders.
 */
using System;
using FensaTec.WebObject;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace MelviRex.Pages
{
    /// <summary>
    /// Summary description for MergePersonFromList.
    /// </summary>
    public class MergePersonFromList: MergePersonBase
	{
		private const string	MODE_SAVE				= "Save";
		private const string	MODE_VALIDATE			= "Validate";
		private const string	MODE_VALIDATED			= "Validated";
		
		//Hidden form item needed to capture the mode
		private const string	HIDDEN_MODE				= "HiddenMode";
		private const string	METHOD_NAME				= "RunMergePersonFromList";
		private const string	INPUT_FILE				= "inputFile";
        private const string MERGE_RETAIN = "retain";
        private const string MERGE_OVERWRITE = "overwrite";
        private const string MERGE_LATEST = "latest";

#region message text
		private const string	VALIDATE_MESSAGE				= @"This utility allows you to merge multiple people without having to manually select each one. 
			It reads an input csv file from the CustomDotNetDll directory. Note: The input file must be in this folder so the IIS User has access to it. 
			<br/><br/>The CSV file requires at least two columns per row, the first column is the source person and the second column is the target person, if any additional columns are provided, these are ignored. 
			<br/><br/>Select the input file using the Browse button below then click the Validate button to check the contents of the people to merge file are valid. 
			If they are valid you can proceed with the merge.";

		/// <summary>
		/// The script adds the chosen file's value as an inputFile parameter to every link whose
		/// href contains Act=432; that is how the file name reaches the server, where BuildContents
		/// reads it with EitherField.
		/// </summary>
		private const string	VALIDATE_SCRIPT			=	@"<Script Language=JavaScript>
			function getStats(fName)
			{
				for(i=0;i<document.all.length;i++)
				{
					if (document.all[i].tagName=='A' )
					{
						if(document.all[i].href.search(/Act=432/i)> -1)
						{
							var a = document.all[i].href;
							a = a + '&inputFile='+fName;
							document.all[i].href = a;
						}
					}
				}
			}
			</Script>
			Merge file: <input type='file' name='csvFile' onChange='getStats(this.value)'><br/>";

		private const string	CONFIRM_SCREEN			= @"The source person attachments / communications / addresses / 
			people will be transferred to the target person, 
			keeping whichever existing person values were most recently updated. 
			<br/><br/>The source person will be deleted.";
#endregion

		//User's hidden mode
		private string			hiddenMode;
		private string			fileName = string.Empty;

		private string			url = string.Empty;

		/// <summary>
		/// PreBuildContents
		/// </summary>
		public override void PreBuildContents()
		{
			base.PreBuildContents();
			GetTabs();
		}

		/// <summary>
		/// BuildContents
		/// </summary>
		public override void BuildContents()
		{
			try
			{
				DontAddToHistory();
				// Which mode are we running?
				hiddenMode = Dispatch.EitherField(HIDDEN_MODE);
				fileName   = Dispatch.EitherField(INPUT_FILE);

				AddContent(HTML.Form());
				if (hiddenMode == MODE_SAVE)
				{
					PerformMerge(fileName);
					SetUpDoneScreen();
				}
				else if (hiddenMode == MODE_VALIDATED)
				{
					SetUpConfirmScreen();
				}
				else if (hiddenMode == MODE_VALIDATE)
				{
					// ValidateMerge throws if the file is missing or malformed or if any pair
					// fails validation; the catch below then shows the error, and the redirect to
					// the Validated step never happens.
					ValidateMerge(fileName);
					url = string.Format("{0}&{1}={2}&{3}={4}", UrlDotNet(ThisDotNetDll, METHOD_NAME),
						HIDDEN_MODE, MODE_VALIDATED, INPUT_FILE, fileName);
					Dispatch.Redirect(url);
				}
				else
				{
					SetUpValidateScreen();
				}
			}
			catch	(Exception ex)
			{
				Exception	appEx		= ex;
				StringBuilder	msg			= new StringBuilder(appEx.Message);
				
				while (appEx.InnerException != null)
				{
					appEx			= appEx.InnerException;
					msg.Append(appEx.Message);
				}

				AddError(ex.Message);
			}
		}

		/// <summary>
		///		Set up the validate screen
		/// </summary>
		private void SetUpValidateScreen()
		{
			AddInfo(VALIDATE_MESSAGE);
			AddContent(VALIDATE_SCRIPT);

			url = string.Format("{0}&{1}={2}", UrlDotNet(ThisDotNetDll, METHOD_NAME),
				HIDDEN_MODE, MODE_VALIDATE);
			AddUrlButton(MODE_VALIDATE, "save.gif", url);

		}

		/// <summary>
		///		Set up the confirm screen
		/// </summary>
		private void SetUpConfirmScreen()
		{
			AddInfo(CONFIRM_SCREEN);

			// The confirm link passes the same file name on in inputFile, so the Save step opens
			// the validated file by name and reads its contents fresh at that point.
			url = string.Format("{0}&{1}={2}&{3}={4}", UrlDotNet(ThisDotNetDll, METHOD_NAME),
                HIDDEN_MODE, MODE_SAVE, INPUT_FILE, fileName);

            AddUrlButton("Merge", "save.gif", url);

			AddCancelButton();

		}

		private void SetUpDoneScreen()
		{
            StringBuilder	message = new StringBuilder();
			message.Append("The merge is complete.");
			AddInfo(message.ToString());
		}

		/// <param name="inputFile"></param>
		private void ValidateMerge(string inputFile)
		{
			List<PersonToMerge> people = new List<PersonToMerge>();
			people = GetListOfPeopleToMerge(inputFile);

			List<string> messages = new List<string>();

			// Each pair is validated even after an earlier one fails, so the user sees every
			// problem at once; the messages are joined with <BR> into one exception, which
			// BuildContents shows through AddError. An empty file gives no pairs and passes.
			foreach (PersonToMerge person in people)
			{
				try
				{
					ValidatePerson(person.SourceID, person.TargetID, person.CompanyID);
				}
				catch (Exception message)
				{

					messages.Add(message.Message);
				}
			}

			if (messages.Count > 0)
			{
				StringBuilder allMessages = new StringBuilder();
				foreach (string s in messages)
				{
					allMessages.Append(s);
					allMessages.Append("<BR>");
				}
				throw new Exception(allMessages.ToString());
			}
		}
		
		/// <summary>
		/// This does the actual merging step, after validation step has been completed.
		/// </summary>
		/// <param name="inputFile"></param>
		private void PerformMerge(string inputFile)
		{

			// A separate MergePerson instance is used only for its public MergePeople entry point.
			MergePerson merge = new MergePerson();

			List<PersonToMerge> people = new List<PersonToMerge>();
			people = GetListOfPeopleToMerge(inputFile);

			foreach (PersonToMerge person in people)
			{
				// All pairs are validated before any merge starts, so a validation failure merges
				// nothing; a failure inside the merge loop, however, leaves the pairs before it
				// already merged.
				ValidatePerson(person.SourceID, person.TargetID, person.CompanyID);
			}

			foreach (PersonToMerge person in people)
			{
				// The literal "Latest" matches MergePerson.MERGE_TYPE_LATEST, which MergePerson
				// passes to its strategy factory to choose how the merge is done.
				merge.MergePeople(person.SourceID, person.TargetID, person.CompanyID, "Latest");
			}

		}

		private void AddCancelButton()
		{
			url			= string.Format("{0}",	UrlDotNet(ThisDotNetDll, METHOD_NAME));
			AddUrlButton("Cancel", "Cancel.gif", url);
		}

		/// <summary>
		/// Convert a CSV file into a list of people
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		private List<PersonToMerge> GetListOfPeopleToMerge(string path)
		{
			List<PersonToMerge> peopleToMerge = new List<PersonToMerge>();
			// A missing file throws before anything is read, rather than giving back an empty
			// list.
			if (File.Exists(path))
			{
				try
				{
					string[] lines = File.ReadAllLines(path); //lines in the file
					foreach (string lineElement in lines)
					{
						// This is a plain comma split with no quote handling: "101,202,5" gives
						// source 101, target 202 and company 5, and a field that contains a comma
						// shifts the columns.
						string[] lineContents = lineElement.Split(','); //split the line up into columns
						// At least three columns are required and any beyond the third are
						// ignored; a shorter line, including a blank one, which splits to a single
						// element, stops the whole file.
						if (lineContents.Length > 2)               //check there's enough columns
						{
							//convert na attempt to convert the elements to integers and if it fails it may not be a csv
							int source, target, company;
							// Each field is parsed on its own so the error names the column that
							// failed; a non-numeric value such as "abc" and one outside the Int32
							// range both end in the same message.
							try { source = Convert.ToInt32(lineContents[0]); }
							catch { throw new Exception("SourceID must be convertable to an Int32"); }
							try { target = Convert.ToInt32(lineContents[1]); }
							catch { throw new Exception("TargetID must be convertable to an Int32"); }
							try { company = Convert.ToInt32(lineContents[2]); }
							catch { throw new Exception("CompanyID must be convertable to an Int32"); }

							//enter the items into the list
							peopleToMerge.Add(new PersonToMerge(source, target, company));
						}
						else
						{
							throw new Exception("One of the lines in the input file has less than three elements. Each line must hold the source & target person ID and the company ID.");
						}
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			else
			{
				throw new Exception("The specified filename cannot be found.");
			}
			return peopleToMerge;
		}

	}
}
