/*
 * xUnit tests that drive the game's forms in-process, clicking buttons through PerformClick and
 * reading controls by name. A modal dialog blocks the click that opens it, so CloseFormOpenedBy
 * starts a Windows Forms timer first; the timer's ticks run inside the dialog's wait, find the
 * dialog in Application.OpenForms and close it. Expected questions and answers come from
 * TriviaQuestions.txt, read once into FileLines, and LineShownOn matches the displayed question
 * back to its line.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using The_Belrinex;
using Xunit;

// The forms share one display and Application.OpenForms: run every test one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace The_Belrinex.Tests
{
    public class GameTests
    {
        /// <summary>
        /// The test output folder, where TriviaQuestions.txt is expected to sit.
        /// </summary>
        static readonly string OutputFolder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Static, so it is read once per run; each line is split at every comma, so "What is
        /// 2+2?,4,3,5,6" gives five fields: the question, the correct answer, then three false
        /// answers.
        /// </summary>
        static readonly string[][] FileLines = File.ReadAllLines(Path.Combine(OutputFolder, "TriviaQuestions.txt"))
            .Select(line => line.Split(',')).ToArray();

        /// <summary>
        /// xUnit builds a new instance for every test, so this resets the folder even after a test
        /// that moved it elsewhere.
        /// </summary>
        public GameTests()
        {
            // The game reads TriviaQuestions.txt from the working folder, as when started from its output folder.
            Environment.CurrentDirectory = OutputFolder;
        }

        /// <summary>
        /// A missing name gives null from Controls, and the failure only shows as a
        /// NullReferenceException at first use.
        /// </summary>
        static Button ButtonOf(Form form, string name) => (Button)form.Controls[name];

        /// <summary>
        /// Range(1, 4) yields 1 to 4, naming randomAnswer1RadioButton through
        /// randomAnswer4RadioButton.
        /// </summary>
        static string[] AnswersOn(Form form) =>
            Enumerable.Range(1, 4).Select(i => form.Controls["randomAnswer" + i + "RadioButton"].Text).ToArray();

        // The line of the file whose question the form shows; its answers must be the four on the radio buttons.
        static string[] LineShownOn(Form form)
        {
            // Single throws unless exactly one line carries the shown question, so questions in
            // the file must be unique.
            string[] line = FileLines.Single(l => l[0] == form.Controls["questionLabel"].Text);
            // Both sides are sorted, so the shuffled order does not matter, but the line must hold
            // exactly four answers after its question.
            Assert.Equal(line.Skip(1).OrderBy(a => a), AnswersOn(form).OrderBy(a => a));
            return line;
        }

        // Runs act while a Windows Forms timer waits for the form it opens that matches and hands it to close.
        static Form CloseFormOpenedBy(Action act, Func<Form, bool> match, Action<Form> close)
        {
            Form dialog = null;
            // The timer ticks on this thread's message loop, including a modal loop that act
            // starts.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Ticks before the dialog opens find no match and return, so the search
                    // repeats every 50 ms.
                    dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                    if (dialog == null) return;
                    // Stopping first keeps later ticks from handing the same form to close again.
                    timer.Stop();
                    close(dialog);
                };
                timer.Start();
                // act blocks while a modal dialog is open and returns once close ends that wait.
                act();
            }
            // If act returned without a matching form ever opening, dialog is still null and the
            // test fails here.
            Assert.NotNull(dialog);
            return dialog;
        }

        static string SubmitAndReadMessage(Form quiz)
        {
            // Modal picks the message box rather than the quiz, which the tests open with Show.
            Form box = CloseFormOpenedBy(ButtonOf(quiz, "submitAnswerButton").PerformClick, f => f.Modal, f => f.Close());
            // Reads the box's non-public field msgbox_text by reflection; Trim drops surrounding
            // whitespace.
            return ((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)).Trim();
        }

        static Form WaitForOpenForm(Func<Form, bool> match, bool open = true)
        {
            // 200 polls of 50 ms, about ten seconds.
            for (int i = 0; i < 200; i++)
            {
                Form found = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                // With open true this returns the found form; with open false it returns null once
                // no form matches.
                if ((found != null) == open) return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException(open ? "form did not open" : "form did not close");
        }

        [Fact]
        public void StartOpensTheStartScreenWithItsThreeButtons()
        {
            string[] texts = null;
            // Calls the program's entry point, which blocks until StartScreen closes, so the timer
            // reads the buttons and closes it.
            CloseFormOpenedBy(() => typeof(StartScreen).Assembly.EntryPoint.Invoke(null, null), f => f is StartScreen, screen =>
            {
                texts = new[] { "Start", "HelpButton", "ExitButton" }.Select(n => ButtonOf(screen, n).Text).ToArray();
                screen.Close();
            });
            Assert.Equal(new[] { "Start Game", "Help", "Exit" }, texts);
        }

        [Fact]
        public void HelpShowsTheRulesAndOkClosesOnlyTheHelp()
        {
            using (var screen = new StartScreen())
            {
                screen.Show();
                string rules = null;
                // The timer reads the rules and clicks OK, which ends the dialog through its
                // DialogResult.
                Form help = CloseFormOpenedBy(ButtonOf(screen, "HelpButton").PerformClick, f => f is HelpScreen, dialog =>
                {
                    rules = dialog.Controls["helpLabel"].Text;
                    ButtonOf(dialog, "OKButton").PerformClick();
                });

                Assert.Contains("Submit Answer", rules);
                Assert.Contains("three answers", rules);
                Assert.True(help.IsDisposed);
                Assert.True(screen.Visible);
            }
        }

        [Fact]
        public void ExitClosesTheStartScreenAndEndsTheProgram()
        {
            var screen = new StartScreen();
            // BeginInvoke queues the click to run inside the loop Application.Run starts, after
            // Load returns; Run returns once the screen closes.
            screen.Load += (s, e) => screen.BeginInvoke((Action)ButtonOf(screen, "ExitButton").PerformClick);
            Application.Run(screen);
            Assert.True(screen.IsDisposed);
            // No form may stay open after Exit.
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void StartGameClosesTheStartScreenAndOpensTheQuizOnItsOwnThread()
        {
            var screen = new StartScreen();
            screen.Show();
            // The click closes and disposes the start screen before returning.
            ButtonOf(screen, "Start").PerformClick();
            Assert.True(screen.IsDisposed);

            // The quiz belongs to another thread, so this thread polls instead of using a timer.
            Form quiz = WaitForOpenForm(f => f is Form1);
            // True means the quiz's handle belongs to that other thread, so every access below
            // goes through Invoke.
            Assert.True(quiz.InvokeRequired);
            quiz.Invoke((Action)(() => LineShownOn(quiz)));
            quiz.Invoke((Action)quiz.Close);
            // Waits for the quiz to close on its own thread so it does not leak into the next
            // test.
            WaitForOpenForm(f => f is Form1, open: false);
        }

        [Fact]
        public void SubmitTellsRightFromWrongAndTheThirdSubmitEndsTheGame()
        {
            var quiz = new Form1();
            quiz.Show();
            // Field 1 of a line is the correct answer.
            string correct = LineShownOn(quiz)[1];
            // Single requires the answer texts on the radio buttons to be unique.
            quiz.Controls.OfType<RadioButton>().Single(b => b.Text == correct).Checked = true;
            Assert.Equal("You got it right!", SubmitAndReadMessage(quiz));

            // The line is looked up again after each submit, since the shown question may have
            // changed; field 2 is the first false answer.
            string wrong = LineShownOn(quiz)[2];
            quiz.Controls.OfType<RadioButton>().Single(b => b.Text == wrong).Checked = true;
            Assert.Equal("You got it wrong! I'm so sorry.", SubmitAndReadMessage(quiz));

            // No checked answer counts as wrong.
            LineShownOn(quiz);
            foreach (RadioButton b in quiz.Controls.OfType<RadioButton>()) b.Checked = false;
            Assert.Equal("You got it wrong! I'm so sorry.", SubmitAndReadMessage(quiz));

            Assert.True(quiz.IsDisposed);
            // One right answer of three: the score counted the first submit alone.
            Assert.False(quiz.correct);
        }

        [Fact]
        public void ThreeWrongAnswersDoNotPassTheGame()
        {
            var quiz = new Form1();
            quiz.Show();
            // Three submits with nothing checked, each counted wrong.
            for (int i = 0; i < 3; i++)
            {
                foreach (RadioButton b in quiz.Controls.OfType<RadioButton>()) b.Checked = false;
                SubmitAndReadMessage(quiz);
            }
            Assert.True(quiz.IsDisposed);
            Assert.False(quiz.correct);
        }

        [Fact]
        public void NewQuestionShowsAQuestionWithItsOwnAnswersAndDoesNotCount()
        {
            using (var quiz = new Form1())
            {
                quiz.Show();
                for (int i = 0; i < 3; i++)
                {
                    // Each click must show a question from the file with its four answers; the
                    // quiz stays visible afterwards, so these clicks add no answer.
                    ButtonOf(quiz, "newQuestionButton").PerformClick();
                    LineShownOn(quiz);
                }
                Assert.True(quiz.Visible);

                // Leaving before any submit is no pass either.
                quiz.Close();
                Assert.False(quiz.correct);
            }
        }

        [Fact]
        public void TriviaLoadsEveryLineKeepsItOrderedAndHandsOutOneQuestion()
        {
            // The constructor reads TriviaQuestions.txt from the working folder.
            var trivia = new Trivia();
            string[] first = FileLines[0];
            // Before any draw, the first file line comes back field by field in file order.
            Assert.Equal(first, new[] { trivia.GetQuestion(), trivia.GetCorrectAnswer(),
                trivia.GetFalseAnswer1(), trivia.GetFalseAnswer2(), trivia.GetFalseAnswer3() });

            // Drawing questions loads no line a second time.
            for (int i = 0; i < 3; i++) trivia.getRandomQuestion();
            // Reads the private collection questions by reflection; its Count must equal the
            // file's line count.
            var loaded = (System.Collections.ICollection)typeof(Trivia).GetField("questions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(trivia);
            Assert.Equal(FileLines.Length, loaded.Count);

            // After a sort the first entry is the least question of every loaded line.
            trivia.AddQuestion(new TriviaStruct { Question = "Zz?" });
            // Aggregate keeps the smaller string under CompareTo, ties keeping the earlier, so
            // "B?" then "A?" leaves "A?"; the added "Zz?" is left out, so a file question must
            // order before it.
            string least = FileLines.Select(l => l[0]).Aggregate((a, b) => a.CompareTo(b) <= 0 ? a : b);
            Assert.Equal(least, trivia.GetQuestion());

            // shuffle must return a reordering of its input: sorted, it equals 0 to 3.
            Assert.Equal(new[] { 0, 1, 2, 3 }, Trivia.shuffle(new[] { 0, 1, 2, 3 }).OrderBy(i => i));
        }

        [Fact]
        public void ALineWithFewerThanFiveFieldsStopsTheLoad()
        {
            // A GUID-named temp folder, so no earlier file is picked up.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // Question and three answers: four fields, one short of five.
            File.WriteAllText(Path.Combine(folder, "TriviaQuestions.txt"), "What is 2+2?,4,3,5\n");
            Environment.CurrentDirectory = folder;
            // Loading the short line makes the constructor throw IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => new Trivia());
        }
    }
}
