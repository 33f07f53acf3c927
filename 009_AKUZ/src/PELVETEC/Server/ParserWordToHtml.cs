/*
 * Converts HTML produced by a word processor into static HTML by replacing its form controls with
 * their chosen values. Fragments are joined, parsed once, and their input and select tags are
 * rewritten in place. The root's children are then serialised back into one string.
 */
using HtmlSharp;
using HtmlSharp.Elements;
using HtmlSharp.Elements.Tags;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELVETEC.Server
{
    public static class ParserWordToHtml
    {
        public static string ArrayContentToHtml(this IEnumerable<string> contents)
        {
            // Fragments are joined with no separator, so they must already be complete HTML pieces
            // in order.
            string replace = string.Empty + ClearInputs(string.Join("", contents));
            return replace;
        }

        public static string ClearInputs(this string content)
        {
            HtmlParser hp = new HtmlParser();
            var doc = hp.Parse(content);
            // Both tag lists are collected before any change, so removing tags does not disturb
            // the search.
            var sels = doc.Root.GetTagsByTagName("select").Cast<Tag>().ToList();            
            var inputs = doc.Root.GetTagsByTagName("input").Cast<Tag>().ToList();            
            foreach (var input in inputs)
            {
                var dataValue = input.Attributes.Find(attr => attr.Name == "data-value");
                // An input with no data-value, or a value of "0", counts as unchecked. It is
                // removed together with its label: the label is either the enclosing parent or the
                // first label following the input inside that parent.
                if (dataValue == null || dataValue.Value == "0")
                {
                    var i = (Tag)input.Parent;
                    var inputIndex = i.Children.IndexOf(input);
                    i.RemoveChild(input);
                    if (i.TagName == "label")
                    {
                        i.Parent.RemoveChild(i);
                    }
                    else
                    {
                        // After the input is removed, the next sibling moves into its old index,
                        // so the label search starts there. For example, children [text, input,
                        // label] become [text, label] and Skip(1) finds the label.
                        var l = i.Children.Skip(inputIndex).OfType<Tag>().FirstOrDefault(t => t.TagName == "label");
                        if (l != null)
                        {
                            i.RemoveChild(l);
                        }
                    }
                }
                else
                {
                    // A checked input is dropped, but its label stays, so the label text remains
                    // in the output.
                    input.Parent.RemoveChild(input);
                }
            }
            foreach (var sel in sels)
            {
                var dataValue = sel.Attributes.Find(attr => attr.Name == "data-value");
                // A select with no data-value is removed. Otherwise it is replaced at the same
                // position by a text node holding that value.
                if (dataValue == null)
                {
                    sel.Parent.RemoveChild(sel);
                }
                else
                {
                    var index = sel.Parent.Children.IndexOf(sel);
                    sel.Parent.SwapChild(index, new HtmlText() { Value = dataValue.Value });
                }
            }
            string tmp = string.Empty;
            // The result is built from the root's children only, each serialised with
            // ToStringOrigin.
            foreach (var item in doc.Root.Children)
            {
                tmp += item.ToStringOrigin();
            }
            return tmp;
        }
    }
}
