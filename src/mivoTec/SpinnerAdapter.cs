/*
 * Adapts a list of brands for a spinner. The constructor copies the list, and GetView fills one
 * recycled or newly inflated row per brand. GetItem returns the brand name, and Dispose drops the
 * context reference. Each row's text view carries its brand id as a string Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using tempuri.org;
using Android.Widget;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Util;
using Android.Graphics;

namespace mivoTec
{
	public class SpinnerAdapter<T> : BaseAdapter, ISpinnerAdapter, IDisposable
	{
		List<BrandDC> items;
		Context context;
        int resourceId;

        /// <summary>
        /// Copies into a new list, so adding to or removing from the caller's list later does not
        /// change the spinner. A null list throws when enumerated.
        /// </summary>
        public SpinnerAdapter(List<BrandDC> items, Context context, int resourceId)
		{
            this.items = new List<BrandDC>();
            foreach(BrandDC item in items)
            {
                this.items.Add(item);
            }
            this.resourceId = resourceId;
			this.context = context;
		}

		public Android.Graphics.Color TextColor { get; set; }
		public Android.Graphics.Color Background { get; set; }
		
		public override long GetItemId (int position)
		{
			return position;
		}
		
		public override int Count
		{
			get{return items.Count;}
		}
		
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
            View row = convertView;
            if (row == null)
            {
                // The inflated layout must contain LanguageTextView, which is looked up below.
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                row = inflater.Inflate(resourceId, null);                
            }
            // ElementAtOrDefault returns null for an out-of-range position, and the row is then
            // returned unfilled.
            BrandDC item = items.ElementAtOrDefault(position);

            if (item == null)
                return row;

            var view = row.FindViewById<TextView>(Resource.Id.LanguageTextView);
            view.Text = item.BrandName;
            view.SetTextColor (Android.Graphics.Color.Black);
            view.SetBackgroundColor(this.Background);
            // The id is stored as a string, for example "7" for EntityId 7.
            view.Tag = item.EntityId.ToString();

			return row;
		}
        public override Java.Lang.Object GetItem(int position)
        {
            // Plain indexing throws for an out-of-range position, unlike GetView.
            var item = items[position];            
            return item.BrandName;
        }

        protected override void Dispose(bool disposing)
		{
			// Clearing the context drops the adapter's reference to the activity on disposal.
			context = null;
			base.Dispose (disposing);
		}
	}
}
