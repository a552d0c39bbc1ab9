/*
 * Stand-in for the .NET for Android runtime's start-up: the host library that starts Mono inside the
 * JVM (once per process) and calls C# for com.garlatix.host.Mono.invoke.
 */
#include <jni.h>
#include <stdio.h>
#include <string.h>
#include <mono/jit/jit.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/debug-helpers.h>
#include <mono/metadata/mono-config.h>
#include <mono/metadata/threads.h>

static MonoDomain *domain;

static void throw_java(JNIEnv *env, const char *message)
{
	(*env)->ThrowNew(env, (*env)->FindClass(env, "java/lang/RuntimeException"), message);
}

/* The static method "Namespace.Type:Method" (or "Namespace.Type:Method(args)") of the assembly at path. */
static MonoMethod *find_method(JNIEnv *env, const char *path, const char *name)
{
	MonoAssembly *assembly = mono_domain_assembly_open(domain, path);
	MonoMethodDesc *desc = mono_method_desc_new(name, 1);
	MonoMethod *method = assembly ? mono_method_desc_search_in_image(desc, mono_assembly_get_image(assembly)) : NULL;
	mono_method_desc_free(desc);
	if (!method) {
		char message[1024];
		snprintf(message, sizeof message, "no method %s in %s", name, path);
		throw_java(env, message);
	}
	return method;
}

/* Runs the method; a managed exception becomes a Java RuntimeException with its type and message. */
static MonoObject *run(JNIEnv *env, MonoMethod *method, void **args)
{
	MonoObject *exception = NULL;
	MonoObject *result = mono_runtime_invoke(method, NULL, args, &exception);
	if (exception) {
		MonoProperty *property = mono_class_get_property_from_name(mono_get_exception_class(), "Message");
		MonoString *text = (MonoString *) mono_property_get_value(property, exception, NULL, NULL);
		char *utf8 = mono_string_to_utf8(text);
		char message[4096];
		snprintf(message, sizeof message, "%s: %s", mono_class_get_name(mono_object_get_class(exception)), utf8);
		throw_java(env, message);
		mono_free(utf8);
		return NULL;
	}
	return result;
}

/*
 * Calls the static C# method `string Method (IntPtr jnienv, IntPtr[] args)` of the assembly, with
 * the Java objects as local references; the stand-in Mono.Android.dll beside the assembly is given
 * the JNIEnv* first. Returns the method's string.
 */
JNIEXPORT jstring JNICALL Java_com_garlatix_host_Mono_invoke(JNIEnv *env, jclass klass,
		jstring assembly_path, jstring method_name, jobjectArray objects)
{
	if (!domain) {
		mono_set_signal_chaining(1);
		mono_config_parse(NULL);
		domain = mono_jit_init_version("garlatix", "v4.0.30319");
	}
	mono_thread_attach(domain);

	const char *path = (*env)->GetStringUTFChars(env, assembly_path, NULL);
	const char *name = (*env)->GetStringUTFChars(env, method_name, NULL);
	char android[4096];
	const char *slash = strrchr(path, '/');
	snprintf(android, sizeof android, "%.*sMono.Android.dll", slash ? (int) (slash - path + 1) : 0, path);

	jstring answer = NULL;
	MonoMethod *set_env = find_method(env, android, "Android.Runtime.JNIEnv:SetEnvironment");
	MonoMethod *method = set_env ? find_method(env, path, name) : NULL;
	void *env_arg[] = { &env };
	if (method && run(env, set_env, env_arg) == NULL && !(*env)->ExceptionCheck(env)) {
		jsize count = objects ? (*env)->GetArrayLength(env, objects) : 0;
		MonoArray *handles = mono_array_new(domain, mono_get_intptr_class(), count);
		for (jsize i = 0; i < count; i++)
			mono_array_set(handles, jobject, i, (*env)->GetObjectArrayElement(env, objects, i));
		void *args[] = { &env, handles };
		MonoObject *result = run(env, method, args);
		if (result) {
			char *utf8 = mono_string_to_utf8((MonoString *) result);
			answer = (*env)->NewStringUTF(env, utf8);
			mono_free(utf8);
		}
	}
	(*env)->ReleaseStringUTFChars(env, method_name, name);
	(*env)->ReleaseStringUTFChars(env, assembly_path, path);
	return answer;
}
