/*
 * Builds a frequency table of recurring words from the headlines of many news and video feeds.
 * GetBuzzwordsAsync starts one fetch per URL in RssUrls at the same time, waits for all of them,
 * pools every title and passes the list to ExtractBuzzwords. Each fetch parses the response as XML
 * and reads titles from both RSS item elements and Atom entry elements. A feed that fails returns
 * an empty list, so it does not stop the batch. The counting step lowercases, splits, filters and
 * ranks the words, and keeps at most 400 of the most frequent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;

/// <summary>
/// Holds no per-instance state; the feed lists and the HTTP client are static, so every instance
/// shares them.
/// </summary>
public class BuzzwordExtractor
{
    //  List of RSS feed URLs to fetch real-time buzzwords
    private static readonly string[] RssUrls = new[]
    {

       "https://news.google.com/rss",      // Google News

       "https://feeds.bbci.co.uk/news/rss.xml",   // BBC News
	  
	    "http://rss.cnn.com/rss/edition.rss",      // CNN
		
        "https://www.reutersagency.com/feed/?taxonomy=best-sectors&post_type=best", // Reuters
	  
	    "https://www.medicalnewstoday.com/rss", // medical
	  
		"https://www.nih.gov/rss.xml",   // NIH
        "https://www.sciencedaily.com/rss/health_medicine.xml",  // ScienceDaily Health
		"https://newsnetwork.mayoclinic.org/feed/",    // Mayo Clinic
        "https://www.diabetes.co.uk/news/rss.xml", // Diabetes
		"https://newsroom.heart.org/newsreleases?format=RSS",    // Heart
		"https://news.cancerresearchuk.org/feed/",     // Cancer Research UK
        "https://www.naturalnews.com/rss.xml",  // Natural News
	  
	    "https://www.sciencedaily.com/rss/matter_energy/physics.xml",    // ScienceDaily Physics
        "https://physicsworld.com/feed/",   //Physics World
		"https://phys.org/rss-feed/physics-news/",    // Phys.org Physics
		
		"https://www.psychologytoday.com/us/blog/sex-and-relationships/feed",   // Sex & Relationships
		"https://www.sciencedaily.com/rss/health_medicine/sexual_health.xml",   // Sex Health News
  
       "https://moxie.foxnews.com/google-publisher/politics.xml",      // Fox News Politics
	  "https://feeds.feedburner.com/breitbart",     // Breitbart
	  "https://www.thegatewaypundit.com/feed/",    // The Gateway Pundit
	  "https://www.nationalreview.com/feed/", // National Review
	  "https://www.dailywire.com/feeds/rss.xml",  // Daily Wire 
	  "https://www.newsmax.com/rss/Politics/1/",     // NewsMax
	  "https://thefederalist.com/feed/", // The Federalist 
	  "https://www.washingtontimes.com/rss/headlines/news/politics/",    // The Washington Times Politics
	 
	  
	  "https://www.christianitytoday.com/ct/news.rss", // Christianity Today 
	  "https://www.catholicnewsagency.com/rss/news",  // Catholic News Agency 
	  "https://www.christianpost.com/rss/feed.xml",  // The Christian Post 
	  "https://religionnews.com/feed/",  // Religion News Service 
	  
	  "https://www.fieldandstream.com/tag/fishing/feed/" ,   // Field & Stream Fishing 
	  "https://www.in-fisherman.com/rss/all.rss",  // In-Fisherman 
	  "https://www.bassmaster.com/rss/news/",    // Bassmaster 
	  "https://www.fieldandstream.com/tag/hunting/feed/", // Field & Stream Hunting 
	  "https://www.bowhunting.com/rss/articles/",   // Bowhunting.com 
	  "https://www.outdoorlife.com/hunting/feed/" ,    // Outdoor Life Hunting 
	  "https://blog.campingworld.com/feed/",   // Camping World 
	  "https://thedyrt.com/magazine/feed/", // The Dyrt Camping News 
	  "https://koa.com/blog/rss/", // KOA Camping 
	 
	  "https://www.youtube.com/feeds/videos.xml?channel_id=UC-lHJZR3Gqxm24_Vd_AJ5Yw" , // PewDiePie
	  "https://www.youtube.com/feeds/videos.xml?channel_id=UCX6OQ3DkcsbYNE6H8uQQuVA" , // MrBeast
	  "https://www.youtube.com/feeds/videos.xml?channel_id=UCnQC_G5Xsjhp9fEJKuIcrSw" , // Ben Shapiro
	  "https://www.youtube.com/feeds/videos.xml?channel_id=UCsFSB8R7tpNKTJkw1kJtxrA" , // Tucker Carlson
	 
	  "https://townhall.com/rss/columnists/" ,  // Townhall
	  "https://www.americanthinker.com/blog_feed.xml"    ,   // American Thinker
      "https://www.cnsnews.com/rss.xml" ,     // CNS News 
	  "https://pjmedia.com/feed/" ,       // PJ Media 
	  "https://www.washingtonexaminer.com/tag/republican-party.rss" ,  // Washington Examiner

     "https://www.youtube.com/feeds/videos.xml?channel_id=UCTSL7kPXsdBkh918wyWVCuQ" ,  // YouTube channel
	};
	
	 /// <summary>
	 /// Alternates a label and a feed URL, so even indexes hold labels and each odd index holds the
	 /// URL for the label before it; GetBuzzwordsAsync iterates RssUrls, not this array.
	 /// </summary>
	 private static readonly string[] RSSFeeds = new[]
	{
    "General (bias)",
    "https://news.google.com/rss",

    "BBC",
    "https://feeds.bbci.co.uk/news/rss.xml",

    "Bias left Wing Crap",    
    "http://rss.cnn.com/rss/edition.rss",
     
    "General News (biased)",    
    "https://www.reutersagency.com/feed/?taxonomy=best-sectors&post_type=best",

    "Medical",
    "https://www.medicalnewstoday.com/rss",
   
	"Gov (Biased)",    
	"https://www.nih.gov/rss.xml",

    "Science",    
    "https://www.sciencedaily.com/rss/health_medicine.xml",

    "Mayo",    
    "https://newsnetwork.mayoclinic.org/feed/",
   
   "Diabetes", 
   "https://www.diabetes.co.uk/news/rss.xml" ,  
   
   "Heart",
   "https://newsroom.heart.org/newsreleases?format=RSS",
   
   "Cancer",
   "https://news.cancerresearchuk.org/feed/",
   
   "Natural",
   "https://www.naturalnews.com/rss.xml",
   
   "Physics News",
   "https://www.sciencedaily.com/rss/matter_energy/physics.xml",
   
   "Physics World",
   "https://physicsworld.com/feed/",
   
   "Phys.org Physics",
   "https://phys.org/rss-feed/physics-news/",
   
   "Sex & Relationships",
   "https://www.psychologytoday.com/us/blog/sex-and-relationships/feed", 
   
   "Sex Health News",
   "https://www.sciencedaily.com/rss/health_medicine/sexual_health.xml",

    "Fox News Politics",    
    "https://moxie.foxnews.com/google-publisher/politics.xml",
   
   "Breitbart",
   "https://feeds.feedburner.com/breitbart",
   
   "The Gateway Pundit",
   "https://www.thegatewaypundit.com/feed/"  ,
     
   "National Review",
   "https://www.nationalreview.com/feed/"  ,
    
   "Daily Wire",
   "https://www.dailywire.com/feeds/rss.xml" ,
   
   "Newsmax",     
   "https://www.newsmax.com/rss/Politics/1/",
    
   "The Federalist",
   "https://thefederalist.com/feed/"  ,
     
   "The Washington Times Politics",    
   "https://www.washingtontimes.com/rss/headlines/news/politics/",
   
   "Christianity Today",
   "https://www.christianitytoday.com/ct/news.rss"  ,
    
   "Catholic News Agency",
   "https://www.catholicnewsagency.com/rss/news"  ,
    
   "The Christian Post",
   "https://www.christianpost.com/rss/feed.xml"  ,
     
   "Religion News Service",
   "https://religionnews.com/feed/"  ,
   
   "Field & Stream Fishing",
   "https://www.fieldandstream.com/tag/fishing/feed/"  ,
     
   "In-Fisherman",
   "https://www.in-fisherman.com/rss/all.rss"  ,
     
   "Bassmaster",
   "https://www.bassmaster.com/rss/news/"  ,
     
   "Field & Stream Hunting",    
   "https://www.fieldandstream.com/tag/hunting/feed/" ,
    
   "Bowhunting.com",    
   "https://www.bowhunting.com/rss/articles/"  ,
     
   "Outdoor Life Hunting",
   "https://www.outdoorlife.com/hunting/feed/"  ,
     
   "Camping World",    
   "https://blog.campingworld.com/feed/"  ,
    
   "The Dyrt Camping News",
   "https://thedyrt.com/magazine/feed/"  ,
     
   "KOA Camping",    
   "https://koa.com/blog/rss/" ,
    
   "PewDiePie YouTube",    
   "https://www.youtube.com/feeds/videos.xml?channel_id=UC-lHJZR3Gqxm24_Vd_AJ5Yw"  ,
     
   "MrBeast YouTube",    
   "https://www.youtube.com/feeds/videos.xml?channel_id=UCX6OQ3DkcsbYNE6H8uQQuVA"  ,
     
   "Ben Shapiro YouTube",    
   "https://www.youtube.com/feeds/videos.xml?channel_id=UCnQC_G5Xsjhp9fEJKuIcrSw"  ,
     
   "Tucker Carlson YouTube",    
   "https://www.youtube.com/feeds/videos.xml?channel_id=UCsFSB8R7tpNKTJkw1kJtxrA"  ,
     
   "Townhall",    
   "https://townhall.com/rss/columnists/",

   "American Thinker",    
   "https://www.americanthinker.com/blog_feed.xml"   ,
    
   "CNS News",    
   "https://www.cnsnews.com/rss.xml" ,
    
   "PJ Media",    
   "https://pjmedia.com/feed/" ,
    
   "Washington Examiner",    
   "https://www.washingtonexaminer.com/tag/republican-party.rss" 
};

    // Shared HTTP client (shared for connection pooling)
    private static readonly HttpClient client = new HttpClient();

    // Fetch headlines asynchronously from RSS feeds (parallelized using Task.WhenAll)
    public async Task<Dictionary<string, int>> GetBuzzwordsAsync()
    {
        var headlines = new List<string>();
        // Holds one task per URL in RssUrls order; Task.WhenAll returns results in that same
        // order, so headlines are appended feed by feed.
        var tasks = new List<Task<List<string>>>();
        foreach (var url in RssUrls)
        {
            // Each lambda captures its own url because foreach gives a fresh variable on every
            // pass; errors are caught inside FetchHeadlinesAsync, so one bad feed does not fault
            // WhenAll.
            tasks.Add(Task.Run(() => FetchHeadlinesAsync(url))); // Fetch each RSS feed asynchronously
        }
        var results = await Task.WhenAll(tasks);
        foreach (var result in results)
        {
            headlines.AddRange(result);
        }
        // Duplicate headlines are kept, so a title carried by two feeds counts its words twice.
        return ExtractBuzzwords(headlines);
    }

    // Fetch and parse headlines from a single RSS feed URL
    private async Task<List<string>> FetchHeadlinesAsync(string rssUrl)
    {
        // Stays empty when the download or the XML parse fails, and that empty list is what the
        // caller receives for a broken feed.
        var headlines = new List<string>();
        try
        {
            // GetStringAsync throws for a non-success status code, which sends that feed to the
            // catch block.
            var response = await client.GetStringAsync(rssUrl);
            // Parse rejects a response that is not well-formed XML, such as an HTML error page, so
            // that feed yields no headlines.
            var doc = XDocument.Parse(response);

            // Extract headline titles from RSS feed items and Atom feed entries
            XNamespace atom = "http://www.w3.org/2005/Atom";
            // RSS items are matched only by the unqualified name item, and Atom entries by the
            // Atom namespace. A plain title child is tried first, then an Atom-namespaced one.
            // Items whose title is missing or empty are dropped. Elements named item under any
            // other namespace are not matched.
            headlines = doc.Descendants("item").Concat(doc.Descendants(atom + "entry"))
                           .Select(x => (x.Element("title") ?? x.Element(atom + "title"))?.Value)
                           .Where(title => !string.IsNullOrEmpty(title))
                           .ToList();
        }
        catch (Exception ex)
        {
            // Network, HTTP status and XML errors all land here; the message goes to the console
            // and the empty list is returned.
            Console.WriteLine($"Error fetching from {rssUrl}: {ex.Message}");
        }
        return headlines;
    }

    // Extract buzzwords from headlines using clean tokenization and stop-word filtering
    private Dictionary<string, int> ExtractBuzzwords(List<string> headlines)
    {
		// Rebuilt on each call. Words are lowercased before the lookup and the match is
		// case-sensitive, so only the lowercase entries here can ever match.
		HashSet<string> StopWords= new HashSet<string>() {"the", "a", "an", "to", "and", "or", "in", "of", "on", "at", "for", "with", "by", "is", "was", "be", "has", "had", 
        "it", "that", "this", "are", "from", "as", "but", "about", "so", "if", "they", "we", "he", "she", "you", "me", 
        "my", "your", "our", "us", "not", "out", "up", "down", "over", "under", "some", "any",  
        
	// names
	"Trump","trump", "Bidem","biden","Hilary","hilary"};
		
        // Regex pattern to filter valid words (only letters a-z allowed)
        var validWordPattern = new Regex(@"^[a-zA-Z]+$", RegexOptions.Compiled);

        // Worked example: "Storm hits coast; coast towns brace" lowercases and splits into storm,
        // hits, coast, coast, towns, brace. All of them pass the filter (longer than 2, letters
        // only, not stop words), so coast counts 2 and the rest count 1. A word such as don't
        // fails the letters-only regex and is dropped, because the apostrophe is not a split
        // character. Groups are sorted by count before Take(400), and OrderByDescending is stable,
        // so ties keep their first-seen order. Group keys are unique, so ToDictionary never meets
        // a duplicate key.
        return headlines
            .SelectMany(h => h.ToLower().Split(new[] { ' ', ',', '.', '!', '?', '-', ':', ';', '"' }, StringSplitOptions.RemoveEmptyEntries)) // Split headline into words
            .Where(word => !StopWords.Contains(word) && word.Length > 2 && validWordPattern.IsMatch(word)) // Filter noise
            .GroupBy(word => word)                                    // Group by word
            .OrderByDescending(g => g.Count())                        // Count frequency
            .Take(400)                                                // Take top 400 buzzwords
            .ToDictionary(g => g.Key, g => g.Count());                // Convert to dictionary
    }
}
