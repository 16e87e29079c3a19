/*
 * Form1 runs a short quiz: it shows a random question from Trivia and puts its four answers on the
 * radio buttons in shuffled order. On each submit it checks the chosen button's text against the
 * correct answer, updates the score and loads the next question. The fields ts, score and
 * numberofquestions carry state between these handlers. After three submits it sets correct from
 * the score and closes.
 */
using System;
using System.Windows.Forms;

namespace The_Belrinex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Creating Trivia reads the questions file, so a missing or malformed file fails here,
        /// before the form is shown.
        /// </summary>
        public Trivia trivia;
        /// <summary>
        /// Holds the question on screen; submits are checked against its CorrectAnswer, so it must
        /// be replaced whenever the buttons are relabelled.
        /// </summary>
        TriviaStruct ts;
        int score, numberofquestions;
        public bool correct = false;
        public Form1()
        {
            InitializeComponent();

            trivia = new Trivia();

            Load += new EventHandler(this.OnLoad);
        }

        void OnLoad (object sender, EventArgs e)
        {
            score = 0;
            ts = trivia.getRandomQuestion();
            questionLabel.Text = ts.Question;

            //Random numbers for random location of Correct Answer

            int[] indexNumbers = new int[] { 0, 1, 2, 3 };

            // The shuffled indexes map button slots to answers. For example, {2,0,3,1} puts
            // allAnswers[2] on button 1 and allAnswers[0], the correct answer, on button 2.
            int[] newindexNumbers = Trivia.shuffle(indexNumbers);

            randomAnswer1RadioButton.Text = ts.allAnswers[newindexNumbers[0]];

            randomAnswer2RadioButton.Text = ts.allAnswers[newindexNumbers[1]];

            randomAnswer3RadioButton.Text = ts.allAnswers[newindexNumbers[2]];

            randomAnswer4RadioButton.Text = ts.allAnswers[newindexNumbers[3]];

            // Score is 0 here, so correct starts as false.
            if (score < 2)
                correct = false;
            else
                correct = true;
        }


        private void questionLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Skipping a question this way changes neither score nor numberofquestions.
        /// </summary>
        private void newQuestionButton_Click(object sender, EventArgs e)
        {
            ts = trivia.getRandomQuestion();
            questionLabel.Text = ts.Question;

            //Random numbers for random location of Correct Answer
            int[] indexNumbers = new int[] { 0, 1, 2, 3 };

            int[] newindexNumbers = Trivia.shuffle(indexNumbers);

            randomAnswer1RadioButton.Text = ts.allAnswers[newindexNumbers[0]];

            randomAnswer2RadioButton.Text = ts.allAnswers[newindexNumbers[1]];

            randomAnswer3RadioButton.Text = ts.allAnswers[newindexNumbers[2]];

            randomAnswer4RadioButton.Text = ts.allAnswers[newindexNumbers[3]];
        }

        private void randomAnswer4RadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void submitAnswerButton_Click(object sender, EventArgs e)
        {
            triviaSequence();
        }

        private void triviaSequence()
        {
            // Answers are matched by text, so a false answer with the same text as the correct one
            // also counts as right. If no button is checked, the wrong branch runs.
            if ((randomAnswer1RadioButton.Checked == true && randomAnswer1RadioButton.Text == ts.CorrectAnswer) ||
            (randomAnswer2RadioButton.Checked == true && randomAnswer2RadioButton.Text == ts.CorrectAnswer) ||
            (randomAnswer3RadioButton.Checked == true && randomAnswer3RadioButton.Text == ts.CorrectAnswer) ||
            (randomAnswer4RadioButton.Checked == true && randomAnswer4RadioButton.Text == ts.CorrectAnswer))

            {
                MessageBox.Show("You got it right! ");
                score++;
            }
            else
            {
                MessageBox.Show("You got it wrong! I'm so sorry.");
            }

            ts = trivia.getRandomQuestion();

            questionLabel.Text = ts.Question;

            //Random numbers for random location of Correct Answer

            int[] indexNumbers = new int[] { 0, 1, 2, 3 };

            int[] newindexNumbers = Trivia.shuffle(indexNumbers);

            randomAnswer1RadioButton.Text = ts.allAnswers[newindexNumbers[0]];

            randomAnswer2RadioButton.Text = ts.allAnswers[newindexNumbers[1]];

            randomAnswer3RadioButton.Text = ts.allAnswers[newindexNumbers[2]];

            randomAnswer4RadioButton.Text = ts.allAnswers[newindexNumbers[3]];

            // Counted after the next question is already displayed, so the third submit closes the
            // form before that question can be answered.
            numberofquestions += 1;

            // After three submits, correct is true only when at least two answers were right.
            if (numberofquestions >= 3)
            {
                if (score < 2)
                    correct = false;
                else
                    correct = true;

                Close();
            }

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
