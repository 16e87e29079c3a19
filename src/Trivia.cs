using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace The_Belrinex
{
    public class Trivia
    {
        List<TriviaStruct> questions = new List<TriviaStruct>();
        public Trivia()
        {
            readDatafile();
        }

        /// <summary>
        /// Each line is "question,correct,false1,false2,false3". A line with fewer than five fields
        /// throws, and the file is closed all the same. A comma inside the text shifts every later
        /// field. Questions are appended and never cleared.
        /// </summary>
        private void readDatafile()
        {
            using (TextReader reader = new StreamReader("TriviaQuestions.txt"))
            {
                string line;
                line = reader.ReadLine();

                while (line != null)
                {
                
                    string[] fields = line.Split(',');
                    TriviaStruct ts;
                    ts.Question = fields[0];
                    ts.CorrectAnswer = fields[1];
                    ts.FalseAnswer1 = fields[2];
                    ts.FalseAnswer2 = fields[3];
                    ts.FalseAnswer3 = fields[4];
                    // The correct answer always sits at index 0, so callers shuffle before display.
                    ts.allAnswers = new String[4];
                    ts.allAnswers[0] = fields[1];
                    ts.allAnswers[1] = fields[2];
                    ts.allAnswers[2] = fields[3];
                    ts.allAnswers[3] = fields[4];
                    Console.WriteLine(ts.Question);
                    questions.Add(ts);
                    line = reader.ReadLine();
                }
            }
        }

        public void AddQuestion(TriviaStruct ts)
        {
            questions.Add(ts);
            // Keeps the list ordered by Question after every add. A null Question throws.
            questions.Sort(delegate (TriviaStruct p1, TriviaStruct p2)
            {
                return p1.Question.CompareTo(p2.Question);
            }
            );
        }
        

        /// <summary>
        /// Shuffles the array in place and returns that same array. Each call seeds a new Random
        /// from the clock.
        /// </summary>
        public static int[] shuffle(int[] arr)
        {
            Random random = new Random();

            for (int i = 0; i < arr.Length; i++)
            {
                int temp = arr[i];
                int randomIndex = random.Next(i, arr.Length);
                arr[i] = arr[randomIndex];
                arr[randomIndex] = temp;
            }

            return arr;
        }


        public TriviaStruct getRandomQuestion()
        {
            // The file is read only when no question is loaded yet, so no question gains a copy.
            if (questions.Count == 0)
                readDatafile(); 
            Random rnd = new Random();
            // The upper bound is exclusive: with 10 entries, index is 0 to 9. An empty list
            // throws.
            int index = rnd.Next(0, questions.Count);
            return questions[index];

        }

        /// <summary>
        /// The getters read the parts of the first question, so at least one question must be loaded.
        /// </summary>
        public string GetQuestion()
        {
            return questions[0].Question;
        }
        public string GetCorrectAnswer()
        {
            return questions[0].CorrectAnswer;
        }
        public string GetFalseAnswer1()
        {
            return questions[0].FalseAnswer1;
        }
        public string GetFalseAnswer2()
        {
            return questions[0].FalseAnswer2;
        }
        public string GetFalseAnswer3()
        {
            return questions[0].FalseAnswer3;
        }
       

    }
}
