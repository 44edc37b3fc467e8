/*
 * Defines TableItem, a plain record for one list row, and MenuAdapter, which serves a list of them
 * to a list view. For each row the adapter inflates or reuses a CustomView layout and copies
 * Heading, SubHeading, SubHeading2 and ImageResourceId into its three text views and its image
 * view.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using System.Collections.Generic;

namespace mivoTec
{
	public class TableItem{
		   public int EntityId {get;set;}
		   public string Heading {get; set;}
		   public string SubHeading {get;set;}
		   public string SubHeading2 {get;set;}
		   public int ImageResourceId {get; set;}
		   public byte[] Image {get;set;}
	}

	public class MenuAdapter : BaseAdapter<TableItem>{
		List<TableItem> items;
		Activity context;


		
		public MenuAdapter(Activity context, List<TableItem> items) : base()
		{
				this.context = context;
				this.items = items;
		}
		public override long GetItemId(int position)
		{
				return position;
		}
		
		public override TableItem this[int position]{  
				get { return items[position]; }
		}
		
		public override int Count {
				get { return items.Count; }
		}
		
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
				var item = items[position];
				View view = convertView;
				// A recycled view still holds the previous item's content, which is why every
				// field below is set again on each call.
				if (view == null) // no view to re-use, create new
					view = context.LayoutInflater.Inflate(
						Resource.Layout.CustomView, null);

				view.FindViewById<TextView>(Resource.Id.CustomView_Text1).Text = item.Heading;
				view.FindViewById<TextView>(Resource.Id.CustomView_Text2).Text = item.SubHeading;
				view.FindViewById<TextView>(Resource.Id.CustomView_Text3).Text = item.SubHeading2;
				// Only ImageResourceId is drawn by this adapter. The Image byte array is not read
				// here, so an item that fills only Image shows no picture in this row.
				view.FindViewById<ImageView>(Resource.Id.Image).SetImageResource(item.ImageResourceId);

				return view;
		}

	}

}
