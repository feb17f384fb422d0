// Stand-in for the StoreKit plug-in (not the App Store): the store loads, on the next frame, the
// products registered with it, and nothing can be bought: every product answers unpaid.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SA.Common.Models
{
	public class Error
	{
		public int Code;
		public string Message;
	}

	public class Result
	{
		public Error Error;
		public bool IsSucceeded { get { return Error == null; } }
	}
}

namespace SA.IOSNative.StoreKit
{
	public class Product
	{
		public string Id;
		public bool IsAvailable;
	}

	public class PaymentManager
	{
		public static readonly PaymentManager Instance = new PaymentManager();
		public static event Action<SA.Common.Models.Result> OnStoreKitInitComplete;
		public bool IsStoreLoaded { get; private set; }
		public bool IsWaitingLoadResult { get; private set; }
		public bool IsInAppPurchasesEnabled { get { return false; } }
		public readonly List<Product> Products = new List<Product>();

		public void AddProductId(string id) { Products.Add(new Product { Id = id }); }

		public void LoadStore(bool forceLoad)
		{
			if (IsStoreLoaded && !forceLoad) return;
			IsWaitingLoadResult = true;
			Engine.later.Add(() =>
			{
				IsWaitingLoadResult = false;
				IsStoreLoaded = true;
				OnStoreKitInitComplete?.Invoke(new SA.Common.Models.Result());
			});
		}
	}

	public static class PaymentManagerExample
	{
		public static void init() { }
	}
}
