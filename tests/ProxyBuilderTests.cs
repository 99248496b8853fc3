/*
 * Runs ProxyBuilder and its helpers on Counter: an unbound descriptor gives a ready DelegateProxy,
 * a default one gives a FactoryProxy that binds targets later, equal signatures share a delegate
 * type, and a null resource stream is rejected.
 */
using System;
using System.Reflection;
using Xunit;

public class ProxyBuilderTests
{
	public class Counter
	{
		public int Value;

		public int Add(int amount) => Value += amount;

		public static int Twice(int value) => value * 2;

		public static string Echo(string text) => text;
	}

	private static MethodInfo Method(string name) => typeof(Counter).GetMethod(name);

	[Fact]
	public void UnboundStaticMethodGivesADelegateThatReturnsTheResult()
	{
		var result = ProxyBuilder.Create(new DelegateTypeFactory(), new ProxyDescriptor { Unbound = true, kfrlt = 7 }, Method("Twice"));
		var made = Assert.IsType<DelegateProxy>(result);
		// Twice is static, so 21 passes straight through to give 42; kfrlt 7 reaches the result
		// unchanged.
		Assert.Equal(42, made.Delegate.DynamicInvoke(21));
		Assert.Equal(7, made.kfrlt);
	}

	[Fact]
	public void InstanceMethodGivesAFactoryThatBindsEachTarget()
	{
		var result = Assert.IsType<FactoryProxy>(ProxyBuilder.Create(new DelegateTypeFactory(), new ProxyDescriptor(), Method("Add")));
		// The factory method is found by the name the proxy carries and called once per target,
		// and each delegate adds only to its own Counter.
		MethodInfo bind = result.Factory.GetType().GetMethod(result.Name);
		var first = new Counter();
		var second = new Counter();
		((Delegate)bind.Invoke(result.Factory, new object[] { first })).DynamicInvoke(3);
		((Delegate)bind.Invoke(result.Factory, new object[] { second })).DynamicInvoke(5);
		Assert.Equal(3, first.Value);
		Assert.Equal(5, second.Value);
	}

	[Fact]
	public void OneSignatureGetsOneDelegateTypeAndAnotherAnother()
	{
		var factory = new DelegateTypeFactory();
		Type TypeOf(string name) => factory.GetDelegateType(new ProxyDescriptor(), new MethodContext(factory.DynamicModule, Method(name)));
		// Twice and Add both take and return an int, so they share a type; Echo works on strings
		// and gets another.
		Assert.Same(TypeOf("Twice"), TypeOf("Add"));
		Assert.NotSame(TypeOf("Twice"), TypeOf("Echo"));
	}

	[Fact]
	public void DelegateFactoryBindsTheTargetItIsGiven()
	{
		var factory = new DelegateTypeFactory();
		var context = new MethodContext(factory.DynamicModule, Method("Add"));
		var descriptor = new ProxyDescriptor();
		// Both come from one descriptor without Unbound, so the dynamic method leads with the
		// object receiver that CreateDelegate binds to target.
		var delegateFactory = new DelegateFactory(context.CreateDynamicMethod(descriptor), factory.GetDelegateType(descriptor, context));
		var target = new Counter();
		delegateFactory.CreateDelegate(target).DynamicInvoke(4);
		Assert.Equal(4, target.Value);
	}

	[Fact]
	public void OpeningANullResourceStreamThrows()
	{
		Assert.Throws<InvalidOperationException>(() => ResourceStreams.Open(null));
	}
}
