using System.Collections.Generic;

namespace Ixvotor.Core.Model.Algorithm
{
    /// <summary>
    /// Aho–Corasick automaton: after Build, one pass over a text finds every added word in it.
    /// </summary>
    public class Trie
    {
        private readonly Dictionary<char, Trie> _next = new Dictionary<char, Trie>();

        private readonly List<string> _words = new List<string>();

        private Trie _fail;

        public void Add(string word)
        {
            var node = this;
            foreach (var c in word)
            {
                if (!node._next.TryGetValue(c, out var child))
                {
                    child = new Trie();
                    node._next.Add(c, child);
                }
                node = child;
            }
            node._words.Add(word);
        }

        /// <summary>
        /// Links every node to the longest proper suffix of its path that is also in the trie,
        /// breadth first, and hands on the words that end at that suffix.
        /// </summary>
        public void Build()
        {
            var queue = new Queue<Trie>();
            foreach (var child in _next.Values)
            {
                child._fail = this;
                queue.Enqueue(child);
            }
            while (queue.Count > 0)
            {
                var node = queue.Dequeue();
                foreach (var pair in node._next)
                {
                    var fail = node._fail;
                    while (fail != this && !fail._next.ContainsKey(pair.Key))
                        fail = fail._fail;
                    pair.Value._fail = fail._next.TryGetValue(pair.Key, out var target) ? target : this;
                    pair.Value._words.AddRange(pair.Value._fail._words);
                    queue.Enqueue(pair.Value);
                }
            }
        }

        /// <summary>
        /// The added words found in the text, in the order their ends are met.
        /// </summary>
        public IEnumerable<string> Find(string text)
        {
            var node = this;
            foreach (var c in text)
            {
                while (node != this && !node._next.ContainsKey(c))
                    node = node._fail;
                node = node._next.TryGetValue(c, out var next) ? next : this;
                foreach (var word in node._words)
                    yield return word;
            }
        }
    }
}
