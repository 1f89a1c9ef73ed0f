namespace Software
{
    /// <summary>Which of the maker's programs is running; the shared libraries branch on it.</summary>
    public static class App
    {
        public enum Types { Organizer, WeekDiary }

        public static Types Type = Types.WeekDiary;
    }
}
