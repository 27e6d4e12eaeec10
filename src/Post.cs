namespace TwainScanner
{
    // The record that the records web service returns as JSON (Form1.Load_Title).
    public class Post
    {
        public string edoc_id { get; set; }
        public string key_id { get; set; }
        public string doc_table { get; set; }
        public string title_label { get; set; }
        public string Path { get; set; }
        public string numf { get; set; }
    }
}
