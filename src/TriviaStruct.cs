/*
 * Holds one trivia question, its correct answer, three false answers and an answers array.
 */
namespace The_Belrinex
{
    public struct TriviaStruct
    {
        public string Question;
        public string CorrectAnswer;
        public string FalseAnswer1;
        public string FalseAnswer2;
        public string FalseAnswer3;
        public string[] allAnswers;
    }
}
